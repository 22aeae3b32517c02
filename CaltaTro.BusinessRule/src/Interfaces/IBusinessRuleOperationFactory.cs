/*
 * Turns a stored IBusinessRule into the root BusinessRuleOperationGroup tree.
 */
using CaltaTro.BusinessRule.Entities;

namespace CaltaTro.BusinessRule.Interfaces
{
    public interface IBusinessRuleOperationFactory
    {
        BusinessRuleOperationGroup GetOperationGroup(IBusinessRule rule);
    }
}
