using System;

namespace CaltaTro.eCOA.Mobile.Shared.Models.Logging
{
    /// <summary>
    /// Detailed Log of an error that has occurred 
    /// </summary>
    public class ErrorLog : CaltaTroLog
    {
        /// <summary>
        /// A fresh identifier is made for every instance unless it is set afterwards.
        /// </summary>
        public Guid ErrorId { get; set; } = Guid.NewGuid();
        /// <summary>
        /// Copies the shared log fields from the given log. A null argument leaves them at their
        /// defaults.
        /// </summary>
        public ErrorLog(IYPrimeLog caltatroLog)
            :base(caltatroLog)
        {
            
        }

        public string Exception { get; set; }
        public object ErrorData { get; set; }
    }
}
