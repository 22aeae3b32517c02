/*
 * Event data carrying the ids of questions affected by a business rule. The list reference is
 * stored as given.
 */
using System;
using System.Collections.Generic;

namespace CaltaTro.eCOA.Mobile.Shared.Events
{
    public class QuestionBusinessRuleEventArgs : EventArgs
    {
        public List<Guid> AffectedQuestionIds { get; set; }

        public QuestionBusinessRuleEventArgs(List<Guid> affectedQuestionIds)
        {
            AffectedQuestionIds = affectedQuestionIds;
        }
    }
}
