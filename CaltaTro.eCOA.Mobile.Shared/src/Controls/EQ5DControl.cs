using System.Collections.Generic;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    /// <summary>
    /// Control for EQ5D scale: use to control the generation of the EQ5D view size and position, along with maximum
    /// and minimum values (default 0 and 100respectively). 
    /// </summary>
    public class EQ5DControl : QuestionControl
    {
        /// <summary>
        /// Gets or sets the Min Value.
        /// </summary>
        public int MinValue { get; set; }

        /// <summary>
        /// Gets or sets the max Value.
        /// </summary>
        public int MaxValue { get; set; }

        /// <summary>
        /// Gets or sets the min value display text.
        /// </summary>
        public string MinValueDisplayText { get; set; }

        /// <summary>
        /// Gets or sets the max value display text.
        /// </summary>
        public string MaxValueDisplayText { get; set; }

        /// <summary>
        /// Gets or sets the selected value.
        /// </summary>
        public int? SelectedValue { get; set; }

        /// <summary>
        /// Gets or sets the instruction text displayed above the scale
        /// </summary>
        public string InstructionText { get; set; }

        /// <summary>
        /// Gets or sets the score text displayed next to the selected value, below the scale.
        /// NOTE: this is now a bit of a misnomer
        /// since the score text is not used for this purpose, but the label is what remains
        /// </summary>
        public string ScoreText { get; set; }

        public string QuestionText { get; set; }

		public Dictionary<string, bool> Values { get; set; }

		public EQ5DControl(ILanguageService languageService,
                           string minValue,
                           string maxValue,
                           string minValueDisplayText,
                           string maxValueDisplayText,
                           string questionText)
        {
            // A null bound falls back to 0 for the minimum and 100 for the maximum. A value that
            // is not an integer makes int.Parse throw.
            MinValue = int.Parse(minValue ?? "0");
            MaxValue = int.Parse(maxValue ?? "100");
            MinValueDisplayText = minValueDisplayText;
            MaxValueDisplayText = maxValueDisplayText;
            
			ScoreText = languageService.GetGlobalizationResource("YourHealthToday");
			InstructionText = languageService.GetGlobalizationResource("ScaleNumbered");
			QuestionText = questionText;
        }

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
            // A missing or blank stored answer means no selection. Only the first answer is used,
            // and text that is not an integer throws.
            SelectedValue = (loaded == null || string.IsNullOrWhiteSpace(loaded.FreeTextAnswer)) ? null : (int?) int.Parse(loaded.FreeTextAnswer);
        }
    }
}
