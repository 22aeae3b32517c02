using System;

namespace CaltaTro.eCOA.Mobile.Shared.Models.Logging
{
    /// <summary>
    /// Detailed log of an event that has occurred
    /// </summary>
    public class LogEvent : CaltaTroLog
    {
        /// <summary>
        /// A fresh identifier is made for every instance unless it is set afterwards.
        /// </summary>
        public Guid LogId { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Copies the shared log fields from the given log. A null argument leaves them at their
        /// defaults.
        /// </summary>
        public LogEvent(IYPrimeLog caltatroLog)
            : base(caltatroLog)
        {

        }

        public object LogData { get; set; }
    }
}
