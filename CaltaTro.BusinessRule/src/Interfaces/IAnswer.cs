/*
 * One answer tied to a question and diary entry, with optional choice, free text and order.
 */
using System;

namespace CaltaTro.BusinessRule.Interfaces
{
    public interface IAnswer
    {
        Guid Id { get; set; }
        Guid QuestionId { get; set; }
        Guid DiaryEntryId { get; set; }
        Guid? ChoiceId { get; set; }
        string FreeTextAnswer { get; set; }
        int? AnswerOrder { get; set; }
    }
}
