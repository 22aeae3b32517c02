/*
 * Holds one optional integer for a rating-scale question. SetAnswers reads it from the first
 * answer's free text, and GetFreeTextAnswer writes it back as text, or empty when nothing is
 * selected. GetAnswers and GetAnsweredChoices return new empty lists. IsValid demands a value only
 * when the configuration is required.
 */
namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    using System.Collections.Generic;
    using System.Linq;
    using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
    using CaltaTro.eCOA.Mobile.Shared.Controls.Configurations;
    using CaltaTro.eCOA.Mobile.Shared.Models;

    public class NumericRatingScaleControlService : IQuestionControl
    {
        public int? SelectedValue { get; set; }
        public NumericRatingScaleConfiguration Configuration { get; }

        public NumericRatingScaleControlService(NumericRatingScaleConfiguration configuration)
        {
            this.Configuration = configuration;
        }

        public bool QuestionHasBeenViewed { get; set; }

        public virtual List<Answer> GetAnswers()
        {
            return new List<Answer>();
        }

        public virtual List<Choice> GetAnsweredChoices()
        {
            return new List<Choice>();
        }

        public virtual void SetAnswers(List<Answer> answers)
        {
            var answer = answers.FirstOrDefault();
           
            // The answers list itself must not be null. A missing or blank first answer clears the
            // selection, and any other text goes through int.Parse in the current culture.
            this.SelectedValue = (answer == null || string.IsNullOrWhiteSpace(answer.FreeTextAnswer)) ? default(int?) : int.Parse(answer.FreeTextAnswer);
        }

        public string GetFreeTextAnswer()
        {
            if (!SelectedValue.HasValue)
                return string.Empty;

            return SelectedValue.Value.ToString();
        }

        public bool IsValid()
        {
            if (Configuration.IsRequired)
            {
                return SelectedValue.HasValue;
            }

            return true;
        }

        public void Reset()
        {
            SelectedValue = null;
        }
    }
}
