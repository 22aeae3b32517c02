/*
 * Slider question with integer bounds parsed from text: a missing bound defaults to 0 or 100, and
 * non-numeric text makes int.Parse throw. The chosen value is optional until an answer is set. It
 * is stored as free text and read back with int.Parse, and a missing or blank answer clears it.
 */
using System.Collections.Generic;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    public class VisualAnalogScaleControl : QuestionControl
    {
        public int MinValue { get; private set; }
        public int MaxValue { get; private set; }
        public string MinValueDisplayText { get; set; }
        public string MaxValueDisplayText { get; set; }
        public int? SelectedValue { get; set; }

        public VisualAnalogScaleControl(string minValue, string maxValue, string minValueDisplayText, string maxValueDisplayText)
        {
            MinValue = int.Parse(minValue ?? "0");
            MaxValue = int.Parse(maxValue ?? "100");
            MinValueDisplayText = minValueDisplayText;
            MaxValueDisplayText = maxValueDisplayText;
        }

        public override bool IsValid()
        {
            return SelectedValue.HasValue;
        }

        /// <summary>
        /// With no value this returns an empty string, because a null Nullable&lt;int&gt; formats
        /// as empty.
        /// </summary>
        public override string GetFreeTextAnswer()
        {
            return SelectedValue.ToString();
        }

        public override void SetAnswers(List<Answer> answers)
        {
			var answer = answers.FirstOrDefault();

			SelectedValue = (answer == null || string.IsNullOrWhiteSpace(answer.FreeTextAnswer))
                ? (int?)null
                : int.Parse(answer.FreeTextAnswer);
        }
    }
}
