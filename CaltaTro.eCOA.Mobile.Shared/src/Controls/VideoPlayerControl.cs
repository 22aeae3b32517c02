/*
 * Question control for a video item that stores only one free-text answer. It is valid as soon as
 * that answer is non-null, even when it is empty. Loading answers takes the first one's text, and
 * an empty list clears it to null.
 */
using System.Collections.Generic;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    public class VideoPlayerControl : QuestionControl
    {
        public string FreeTextAnswer { get; set; }

        public string StudyFileName { get; private set; }

        public VideoPlayerControl(string studyFileName)
        {
            StudyFileName = studyFileName;
        }

        public override bool IsValid()
        {
            return FreeTextAnswer != null;
        }

        public override List<Choice> GetAnsweredChoices()
        {
            return new List<Choice>();
        }

        public override string GetFreeTextAnswer()
        {
            return FreeTextAnswer;
        }

        public override void SetAnswers(List<Answer> answers)
        {
            Answer firstAnswer = answers.FirstOrDefault();
            FreeTextAnswer = firstAnswer?.FreeTextAnswer;
        }
    }
}
