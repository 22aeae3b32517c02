/*
 * Tracks a checked flag per choice in a dictionary keyed by the Choice objects, all false at
 * first. SetAnswers sets each flag by matching answer ChoiceIds against choice Ids, and IsValid
 * needs any flag set. GetAnsweredChoices returns the checked choices, cut to the first one when
 * IsMultiSelect is false. Only the first constructor sets AutoResizeChoices and only the second
 * sets StudyFileName; the other property stays at its default.
 */
namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    using JetBrains.Annotations;
    using System.Collections.Generic;
    using System.Linq;

    using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
    using CaltaTro.eCOA.Mobile.Shared.Controls.Configurations;
    using CaltaTro.eCOA.Mobile.Shared.Models;

    public class SelectCheckBoxControl : QuestionControl
    {
        #region Properties

        public Dictionary<Choice, bool> CheckBoxes { get; private set; }

        [PublicAPI]
        public bool IsMultiSelect { get; private set; }

        public bool AutoResizeChoices { get; private set; }

        public string StudyFileName { get; private set; }

        #endregion

        public SelectCheckBoxControl(List<Choice> choices, bool isMultiSelect, bool autoResizeChoices)
        {
            // ToDictionary throws if the choices list holds the same choice twice.
            this.CheckBoxes = choices.ToDictionary(c => c, c => false);
            this.IsMultiSelect = isMultiSelect;
            this.AutoResizeChoices = autoResizeChoices;
        }

        [PublicAPI]
        public SelectCheckBoxControl(string studyFileName, List<Choice> choices, bool isMultiSelect)
        {
            this.StudyFileName = studyFileName;
            this.CheckBoxes = choices.ToDictionary(c => c, c => false);
            this.IsMultiSelect = isMultiSelect;
        }

        public override bool IsValid()
        {
            return CheckBoxes.Any(c => c.Value);
        }

        public override List<Choice> GetAnsweredChoices()
        {
            var choices = CheckBoxes.Where(e => e.Value).Select(e => e.Key).ToList();
            // E.g. with single select and choices A and C checked, only A is returned, going by
            // dictionary enumeration order; IsValid still counts any checked box.
            if (!this.IsMultiSelect && choices.Any())
            {
                choices = new List<Choice> { choices.First() };
            }

            return choices;
        }

        public override void SetAnswers(List<Answer> answers)
        {
            // Iterates a copy of the keys; each flag becomes true only if some answer with a
            // non-null Choice carries its Id, so unmatched choices are unchecked.
            foreach (var choice in CheckBoxes.Keys.ToList())
            {
                bool answerValue = answers.FirstOrDefault(a => a.Choice != null && a.ChoiceId == choice.Id) != null;

                if (CheckBoxes.ContainsKey(choice))
                {
                    CheckBoxes[choice] = answerValue;
                }
                else
                {
                    CheckBoxes.Add(choice, answerValue);
                }
            }
        }
    }
}
