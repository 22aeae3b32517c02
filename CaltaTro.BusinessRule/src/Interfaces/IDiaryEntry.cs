/*
 * A patient's completed questionnaire, with its completion time kept as a DateTimeOffset.
 */
using System;

namespace CaltaTro.BusinessRule.Interfaces
{
    public interface IDiaryEntry
    {
        Guid Id { get; set; }
        Guid PatientId { get; set; }
        Guid QuestionnaireId { get; set; }
        DateTimeOffset CompletedTime { get; set; }
    }
}
