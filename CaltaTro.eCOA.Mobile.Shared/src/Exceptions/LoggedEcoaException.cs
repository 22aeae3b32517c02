/*
 * Wraps an original exception as the inner exception, carrying the clientData string as its
 * message.
 */
using System;

namespace CaltaTro.eCOA.Mobile.Shared.Exceptions
{
    public class LoggedEcoaException : Exception
    {
        public LoggedEcoaException(string clientData, Exception originalException)
            : base(clientData, originalException)
        {
            
        }
    }
}
