/*
 * Sets up a rating scale whose bounds are forced into the range 0 to 10, with optional end labels.
 * FromQuestion reads integer bounds with 0 and 10 as fallbacks and uses each label's display text
 * only when its key is set. It leaves IsRequired at its default.
 */
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Controls.Configurations
{
    public class NumericRatingScaleConfiguration
    {
        public int MinValue { get; }
        public int MaxValue { get; }

        public string MinValueText { get; }

        public string MaxValueText { get; }

        public bool IsRequired { get; }

        public NumericRatingScaleConfiguration(
            int minValue = 0,
            int maxValue = 10,
            string minValueText = "",
            string maxValueText = "",
            bool isRequired = true)
        {
            // Clamp each end, then collapse the minimum onto the maximum if they cross: min 7 and
            // max 15 give 7 to 10, while min 12 and max 15 give 10 to 10.
            this.MinValue = minValue < 0 ? 0 : minValue;
            this.MaxValue = maxValue > 10 ? 10 : maxValue;

            this.MinValue = this.MinValue > this.MaxValue ? this.MaxValue : this.MinValue;
            this.MinValueText = minValueText;
            this.MaxValueText = maxValueText;
            this.IsRequired = isRequired;
        }
        
        public static NumericRatingScaleConfiguration FromQuestion(Question question)
        {
            var min = int.TryParse(question.MinValue, out var minValue) ? minValue : 0;
            var max = int.TryParse(question.MaxValue, out var maxValue) ? maxValue : 10;

            var minValueText = string.IsNullOrEmpty(question.MinValueTextKey)
                ? string.Empty
                : question.MinValueDisplayText;

            var maxValueText = string.IsNullOrEmpty(question.MaxValueTextKey)
                ? string.Empty
                : question.MaxValueDisplayText;

            return new NumericRatingScaleConfiguration(min, max, minValueText, maxValueText);
        }
    }
}
