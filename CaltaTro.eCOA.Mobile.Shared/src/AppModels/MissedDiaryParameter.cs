/*
 * Passes a questionnaire id together with a flag for showing a missed diary.
 */
using System;

namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    public class MissedDiaryParameter
    {
        public Guid QuestionnaireId { get; set; }
        public bool ShowMissedDiary { get; set; }
    }
}
