/*
 * Holds a question's answer as a single free-text value and never reports selected choices. It
 * counts as valid once any text, even an empty string, has been set.
 */
using System.Collections.Generic;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    public class CameraControl : QuestionControl
    {
        public string FreeTextAnswer { get; set; }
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
            var answer = answers.FirstOrDefault();
            // Only the first answer is used, and an empty list leaves the value null, which makes
            // the control invalid.
            FreeTextAnswer = answer?.FreeTextAnswer;
        }
    }
}
