/*
 * Common log record fields, with a copy constructor that lets derived error and event logs start
 * from another IYPrimeLog.
 */
using System;

namespace CaltaTro.eCOA.Mobile.Shared.Models.Logging
{
    /// <summary>
    /// Base Object used to log events, log errors, or ship off data
    /// </summary>
    public class CaltaTroLog : IYPrimeLog
    {
        public DateTimeOffset LocalTime { get; set; }

        public string ClassName { get; set; }

        public string MethodName { get; set; }

        public string AppEnvironment { get; set; }

        public string Protocol { get; set; }

        public string UserName { get; set; }

        public EcoaClientDataLog ClientData { get; set; }

        /// <summary>
        /// Copies field by field. A null source leaves LocalTime at its default and the strings
        /// null. ClientData is copied by reference, so both logs share one client-data object.
        /// </summary>
        public CaltaTroLog(IYPrimeLog caltatroLog)
        {
            LocalTime = caltatroLog?.LocalTime ?? default(DateTimeOffset);
            ClassName = caltatroLog?.ClassName;
            MethodName = caltatroLog?.MethodName;
            AppEnvironment = caltatroLog?.AppEnvironment;
            Protocol = caltatroLog?.Protocol;
            UserName = caltatroLog?.UserName;
            ClientData = caltatroLog?.ClientData;
        }

        public CaltaTroLog()
        {

        }
    }
}
