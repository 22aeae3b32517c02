/*
 * Tracks one selected flag per choice in a dictionary keyed by the Choice objects, all false at
 * construction. SetAnswers sets each flag by whether some answer with a non-null Choice has that
 * choice's Id as its ChoiceId. IsValid needs any flag set, and GetAnsweredChoices returns at most
 * the first flagged choice in enumeration order.
 */
namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    using System.Collections.Generic;
    using System.Linq;
    using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
    using CaltaTro.eCOA.Mobile.Shared.Controls.Configurations;
    using CaltaTro.eCOA.Mobile.Shared.Models;

    public class RadioButtonControl : QuestionControl
    {
        public Dictionary<Choice, bool> RadioButtons { get; private set; }
        public bool ShowChoicesNextToQuestion { get; private set; }

        public bool AutoResizeChoices { get; private set; }

        public RadioButtonControl(List<Choice> choices, bool showChoicesNextToQuestion, bool autoResizeChoices)
        {
            // ToDictionary throws on duplicate choices, so the list must hold distinct choices by
            // Choice's equality.
            RadioButtons = choices.ToDictionary(c => c, c => false);
            this.ShowChoicesNextToQuestion = showChoicesNextToQuestion;
            this.AutoResizeChoices = autoResizeChoices;
        }

        public override bool IsValid()
        {
            return RadioButtons.Any(c => c.Value);
        }

        public override List<Choice> GetAnsweredChoices()
        {
            var choices = new List<Choice>();

            // With nothing flagged, FirstOrDefault gives a default pair whose Key is null, hence
            // the check.
            var selectedChoice = RadioButtons.FirstOrDefault(e => e.Value).Key;

            if (selectedChoice != null)
            {
                choices.Add(selectedChoice);
            }

            return choices;
        }

        public override void SetAnswers(List<Answer> answers)
        {
            // Iterates a copy of the keys, so the writes below don't touch the collection being
            // enumerated. A choice with no matching answer is set back to false, and several
            // matching answers can leave several flags true.
            foreach (var choice in RadioButtons.Keys.ToList())
            {
                bool answerValue = answers.FirstOrDefault(a => a.Choice != null && a.ChoiceId == choice.Id) != null;

                if (RadioButtons.ContainsKey(choice))
                {
                    RadioButtons[choice] = answerValue;
                }
                else
                {
                    RadioButtons.Add(choice, answerValue);
                }
            }
        }
    }
}
