/*
 * Exception subclass adding no members; each constructor passes any given message and inner
 * exception straight to the base.
 */
using System;

namespace CaltaTro.eCOA.Mobile.Shared.Exceptions
{
    public class ControlConfigurationException : Exception
    {
        public ControlConfigurationException() { }
        public ControlConfigurationException(string message) : base(message) { }
        public ControlConfigurationException(string message, Exception exception) : base(message, exception) { }
    }
}
