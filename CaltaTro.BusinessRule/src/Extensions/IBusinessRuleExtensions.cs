/*
 * Deserializes the rule's JSONBlob into a RuleItem with Json.NET default settings.
 */
using Newtonsoft.Json;
using CaltaTro.BusinessRule.Entities;
using CaltaTro.BusinessRule.Interfaces;

namespace CaltaTro.BusinessRule.Extensions
{
    public static class IBusinessRuleExtensions
    {
        public static RuleItem ParseJson(this IBusinessRule rule) => JsonConvert.DeserializeObject<RuleItem>(rule.JSONBlob);
    }
}
