/*
 * Carries the inputs for opening a questionnaire: its id, a diary entry, a review diary entry, an
 * optional default diary date and an audio/video bypass flag.
 */
using CaltaTro.eCOA.Mobile.Shared.Models;
using System;

namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    public class QuestionnaireParameter
    {
        public Guid QuestionnaireId { get; set; }
        public DiaryEntry DiaryEntry { get; set; }
        public DiaryEntry ReviewDiaryEntry { get; set; }
        public DateTimeOffset? DefaultDiaryDate { get; set; }
        public bool BypassAudioVideo { get; set; }
    }
}
