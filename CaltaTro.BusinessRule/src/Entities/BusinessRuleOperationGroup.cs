/*
 * Recursive node of a parsed rule, pairing one Condition string with nested groups and operations;
 * both lists start empty rather than null.
 */
using System.Collections.Generic;

namespace CaltaTro.BusinessRule.Entities
{
    public class BusinessRuleOperationGroup
    {
        public string Condition { get; set; }

        public List<BusinessRuleOperationGroup> OperationGroups { get; set; } = new List<BusinessRuleOperationGroup>();

        public List<BusinessRuleOperation> Operations { get; set; } = new List<BusinessRuleOperation>();


    }
}
