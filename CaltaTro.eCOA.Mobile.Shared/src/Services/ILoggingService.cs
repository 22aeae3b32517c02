/*
 * Sends error logs and named log events. Each comes in one overload taking a view model and one
 * taking a class name, and both take a method name and arbitrary data.
 */
using System;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public interface ILoggingService
    {
        void SendErrorLog(Exception exception, string methodName, BaseViewModel viewModel, object errorData);

        void SendErrorLog(Exception exception, string methodName, string className, object errorData);

        void SendLogEvent(string logEventName, string methodName, BaseViewModel viewModel, object logData);

        void SendLogEvent(string logEventName, string methodName, string className, object logData);
    }
}
