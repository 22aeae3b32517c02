/*
 * Evaluates a date rule: any EnrolledDate token in the rule's value is filled in from the enrolled
 * date, the string is parsed by DateTimeHelper into a date, and the comparison date is tested
 * against it with the rule's operator, ignoring time of day.
 */
using System;
using CaltaTro.BusinessRule.Entities.Rules;
using CaltaTro.BusinessRule.Helpers;

namespace CaltaTro.BusinessRule.Extensions
{
    public static class DateRuleExtensions
    {
        public static bool Execute(this DateRule rule, DateTime comparisonDateTime, DateTime? enrolledDate)
        {
            var result = false;
            var ruleDateValue = rule.Value;
            var ruleDateTime = DateTimeHelper.ParseDateValue(ruleDateValue.CheckForEnrolledDate(enrolledDate));

            if (ruleDateTime != null)
            {
                result = DateTimeHelper.CompareDateValues(comparisonDateTime, ruleDateTime.Value, rule.Operator, true);
            }

            return result;
        }
    }
}
