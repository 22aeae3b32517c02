/*
 * Reports whether an every-rule's two duration units are both date-level: Hours or Minutes in
 * either ForDuration or FromDuration gives false, and every other unit, Seconds included, counts
 * as date-only.
 */
using CaltaTro.BusinessRule.Entities.Rules;
using CaltaTro.BusinessRule.Enums;

namespace CaltaTro.BusinessRule.Extensions
{
    public static class EveryRuleExtensions
    {
        public static bool HasOnlyDateComparisons(this EveryRule rule)
        {
            DurationType[] durationTypes = 
            {
                rule.ForDuration, 
                rule.FromDuration
            };

            foreach (var durationType in durationTypes)
            {
                if (durationType == DurationType.Hours || durationType == DurationType.Minutes)
                {
                    return false;
                }
            }

            return true;
        }

    }
}
