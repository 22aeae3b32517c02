/*
 * Holds a free-text answer for the UI and counts it as valid once the text has a non-whitespace
 * character.
 */
using System.Collections.Generic;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    public class TextAreaControl : QuestionControl
    {
        public TextAreaControl(string maxValue)
        {
            // A null max value becomes 0, while non-numeric text makes int.Parse throw.
            this.MaxValue = int.Parse(maxValue ?? "0");
        }

        public int MaxValue { get; set; }

        // UI Bindings
        public string TextValue { get; set; }

        public override string GetFreeTextAnswer()
        {
            return TextValue ?? string.Empty;
        }

        public override bool IsValid()
        {
            return !string.IsNullOrWhiteSpace(TextValue);
        }

        public override void SetAnswers(List<Answer> answers)
        {
            // Restoring answers "a" and "b" gives "a,b", and an empty list gives an empty string.
            TextValue = string.Join(",", answers.Select(a => a.FreeTextAnswer));
        }
    }
}
