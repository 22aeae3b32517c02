/*
 * Log entry contract: local time, calling class and method, app environment, protocol, user name,
 * and attached client data.
 */
using System;

namespace CaltaTro.eCOA.Mobile.Shared.Models.Logging
{
    public interface IYPrimeLog
    {
        DateTimeOffset LocalTime { get; set; }
        string ClassName { get; set; }
        string MethodName { get; set; }
        string AppEnvironment { get; set; }
        string Protocol { get; set; }
        string UserName { get; set; }
        EcoaClientDataLog ClientData { get; set; }
    }
}
