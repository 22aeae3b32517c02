/*
 * Recurrence settings: Category is day, time or day-of-week, with DateOnly and Template being
 * aliases of Day and Time; the From and For pairs each give an amount in a DurationType unit, and
 * SubCategory with SubCategoryValue selects a data category.
 */
using CaltaTro.BusinessRule.Enums;
using CaltaTro.BusinessRule.Interfaces;

namespace CaltaTro.BusinessRule.Entities.Rules
{
    public class EveryRule : IOperationItem
    {
        public EveryCategoryType Category { get; set; }
        public DurationType FromDuration { get; set; }
        public int FromDurationValue { get; set; }
        public OperatorType Operator { get; set; }
        public DataCategoryType SubCategory { get; set; }
        public string SubCategoryValue { get; set; }
        public DurationType ForDuration { get; set; }
        public int ForDurationValue { get; set; }
    }
}
