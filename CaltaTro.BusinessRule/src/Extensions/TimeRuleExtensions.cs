using System;
using CaltaTro.BusinessRule.Entities.Rules;
using CaltaTro.BusinessRule.Helpers;

namespace CaltaTro.BusinessRule.Extensions
{
    /// <summary>
    /// Evaluates TimeRule instances against a supplied moment.
    /// </summary>
    public static class TimeRuleExtensions
    {
        /// <summary>
        /// Executes an instance of a TimeRule.<see cref="CaltaTro.BusinessRule.Entities.Rules.TimeRule"/>
        /// </summary>
        /// <param name="rule"></param>
        /// <param name="comparisonDateTime">The datetime to compare against. This will most likely be datetime.now</param>
        /// <returns>A boolean indicating the result of the execution</returns>
        public static bool Execute(this TimeRule rule, DateTime comparisonDateTime)
        {
            // A rule value that ParseTimeValue cannot read makes the rule false.
            var result = false;

            var rvTime = DateTimeHelper.ParseTimeValue(rule.Value);
            if(rvTime != null)
            {
                // Only the hour and minute survive, placed on today's local date. For example,
                // 14:37:52 on any day becomes today at 14:37:00, so seconds and the supplied date
                // never count.
                comparisonDateTime = DateTime.Now.Date.AddHours(comparisonDateTime.Hour).AddMinutes(comparisonDateTime.Minute);
                result = DateTimeHelper.CompareDateValues(comparisonDateTime, rvTime.Value, rule.Operator, false);
            }

            return result;
        }
    }
}
