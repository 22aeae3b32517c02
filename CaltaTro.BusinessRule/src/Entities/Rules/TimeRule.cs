/*
 * Time-of-day condition; TimeRuleExtensions.Execute parses Value and returns false when parsing
 * yields null.
 */
using CaltaTro.BusinessRule.Enums;
using CaltaTro.BusinessRule.Interfaces;

namespace CaltaTro.BusinessRule.Entities.Rules
{
    public class TimeRule : IOperationItem
    {
        public OperatorType Operator { get; set; }
        public string Value { get; set; }
    }
}
