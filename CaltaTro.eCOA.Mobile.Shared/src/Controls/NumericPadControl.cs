/*
 * Holds an optional integer answer from a numeric pad. It is valid once a value is set, reported
 * as its decimal string, and restored from the first saved answer, where a missing answer or blank
 * text clears it.
 */
using System.Collections.Generic;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    /// <summary>
    /// Control for numeric pad
    /// </summary>
    public class NumericPadControl : QuestionControl
    {
        /// <summary>
        /// Gets or sets the selected value.
        /// </summary>
        public int? SelectedValue { get; set; }

        public override bool IsValid()
        {
            return SelectedValue != null;
        }

        public override string GetFreeTextAnswer()
        {
            return SelectedValue?.ToString();
        }
		
		public override void SetAnswers(List<Answer> answers)
		{
            Answer loaded = answers.FirstOrDefault();
            // int.Parse throws if the saved text is not an integer.
            SelectedValue = (loaded == null || string.IsNullOrWhiteSpace(loaded.FreeTextAnswer)) ? null : (int?) int.Parse(loaded.FreeTextAnswer);
        }
    }
}
