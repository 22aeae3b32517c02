/*
 * Abstract root of rule errors; subclasses supply their text by overriding Message.
 */
using System;

namespace CaltaTro.BusinessRule.Exceptions
{
    public abstract class BusinessRuleException : Exception
    {
        protected BusinessRuleException()
        {
        }
    }
}
