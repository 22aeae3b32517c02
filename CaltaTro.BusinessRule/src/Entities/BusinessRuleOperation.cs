/*
 * One operation of a business rule: a BusinessRuleOperationType plus its IOperationItem entries,
 * with Items starting empty, not null.
 */
using System.Collections.Generic;
using CaltaTro.BusinessRule.Enums;
using CaltaTro.BusinessRule.Interfaces;

namespace CaltaTro.BusinessRule.Entities
{
    public class BusinessRuleOperation
    {
        public BusinessRuleOperationType Type { get; set; }

        public List<IOperationItem> Items { get; set; } = new List<IOperationItem>();


    }
}
