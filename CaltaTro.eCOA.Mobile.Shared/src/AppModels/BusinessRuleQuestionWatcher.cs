/*
 * Holds one business rule link from a source question to a target question, with the parsed rule,
 * the rule's id, and flags for updating visibility or enabled state.
 */
using System;
using CaltaTro.BusinessRule.Entities;

namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    public class BusinessRuleQuestionWatcher
    {
        public Guid SourceQuestionId { get; set; }
        public Guid TargetQuestionId { get; set; }
        public RuleItem ParsedRule { get; set; }
        public Guid AssociatedBusinessRuleId { get; set; }
        public bool? AssociatedBusinessRuleIndicator { get; set; }
        public bool UpdateVisibility { get; set; }
        public bool UpdateEnabled { get; set; }
    }
}
