/*
 * Holds a data category, a text comparison value, and an operator applied to an amount of
 * DurationValue units of Duration.
 */
using CaltaTro.BusinessRule.Enums;
using CaltaTro.BusinessRule.Interfaces;

namespace CaltaTro.BusinessRule.Entities.Rules
{
    public class DurationSinceRule : IOperationItem
    {
        public DataCategoryType DataCategory { get; set; }
        public string ComparisonValue { get; set; }
        public OperatorType Operator { get; set; }
        public DurationType Duration { get; set; }
        public int DurationValue { get; set; }
    }
}
