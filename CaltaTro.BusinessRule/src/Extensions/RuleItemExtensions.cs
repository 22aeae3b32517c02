/*
 * A rule item counts as a grouping when it has a non-blank Condition and at least one child rule.
 */
using System.Linq;
using CaltaTro.BusinessRule.Entities;

namespace CaltaTro.BusinessRule.Extensions
{
    public static class RuleItemExtensions
    {
        public static bool IsRuleItemGrouping(this RuleItem ruleItem) => !string.IsNullOrWhiteSpace(ruleItem.Condition) && ruleItem.Rules.Any();
    }
}
