/*
 * A date condition: Operator applied to a date kept as text in Value.
 */
using CaltaTro.BusinessRule.Enums;
using CaltaTro.BusinessRule.Interfaces;

namespace CaltaTro.BusinessRule.Entities.Rules
{
    public class DateRule : IOperationItem
    {
        public OperatorType Operator { get; set; }
        public string Value { get; set; }
    }
}
