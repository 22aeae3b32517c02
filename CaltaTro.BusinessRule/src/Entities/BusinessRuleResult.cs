/*
 * Outcome of a rule run: the boolean result plus an optional Exception.
 */
using System;

namespace CaltaTro.BusinessRule.Entities
{
    public class BusinessRuleResult
    {
        public bool ExecutionResult { get; set; }
        public Exception Exception { get; set; }
    }
}
