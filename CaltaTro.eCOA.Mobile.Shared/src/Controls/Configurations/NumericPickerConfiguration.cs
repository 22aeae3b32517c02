/*
 * Holds numeric picker settings: integer bounds, decimal digit count, suffix and any saved number.
 * FromQuestion keeps question bounds only when they parse as integers and passes the decimal count
 * and suffix on. The constructor parses again with fallbacks and derives the starting value and
 * the width of the whole-number part. It reads the saved answer with the invariant culture.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Extensions;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Controls.Configurations
{
    public class NumericPickerConfiguration
    {
        /// <summary>
        /// A saved answer equal to this dash is treated as no selection.
        /// </summary>
        private const string EmptyValue = "-";

        public int CharacteristicDigits { get; private set; }
        public int MantissaDigits { get; }
        public int MinValue { get; }
        public int MaxValue { get; }
        public int InitialValue { get; }
        public string Suffix { get; }
        public bool IsRequired { get; }
        public double? CurrentSelectedNumber { get; private set; }
        public bool ForceCharacteristicSizing { get; private set; }

        public NumericPickerConfiguration(
            string minValue = "0",
            string maxValue = "99",
            string initialValue = null,
            string mantissaDigits = "0",
            bool isRequired = true,
            string currentSelectedNumber = null,
            string suffix = "",
            int? characteristicDigitOverride = null,
            bool forceCharacteristicSizing = false)
        {
            MinValue = ParseInt(minValue, "0");
            MaxValue = ParseInt(maxValue, "99");
            // Without an initial value the picker starts at MinValue; otherwise the parsed value
            // (0 if unreadable) goes through ClipToBounds with MinValue and MaxValue.
            InitialValue = initialValue == null ? MinValue : IntExtensions.ClipToBounds(ParseInt(initialValue, "0"), MinValue, MaxValue);
            MantissaDigits = ParseInt(mantissaDigits, "0");
            IsRequired = isRequired;
            // Unless overridden, the whole-number digit count is the length of MaxValue's text,
            // e.g. 99 gives 2 and 1000 gives 4; a negative maximum counts its minus sign, so -5
            // gives 2.
            CharacteristicDigits = characteristicDigitOverride ?? MaxValue.ToString().Length;
            // A saved answer that is not a number falls back to the raw minValue argument, parsed
            // as a double.
            CurrentSelectedNumber = string.IsNullOrWhiteSpace(currentSelectedNumber) || currentSelectedNumber == NumericPickerConfiguration.EmptyValue ? (double?)null : ParseDouble(currentSelectedNumber, minValue);
            Suffix = string.IsNullOrEmpty(suffix) ? "" : suffix;
            ForceCharacteristicSizing = forceCharacteristicSizing;
        }

        /// <summary>
        /// Parses with the current culture; the fallback is always one of the literal defaults the
        /// constructor passes.
        /// </summary>
        private int ParseInt(string value, string defaultValue)
        {
            if (int.TryParse(value, out int result))
            {
                return result;
            }

            return int.Parse(defaultValue);
        }

        private double ParseDouble(string value, string defaultValue)
        {
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double result))
            {
                return result;
            }

            return double.Parse(defaultValue, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Non-integer question bounds such as "2.5" become 0 and 99 before the constructor sees
        /// them; no initial value is passed, so the picker starts at the minimum.
        /// </summary>
        public static NumericPickerConfiguration FromQuestion(Question question, List<Answer> answers)
        {
            string minValue = "0";
            string maxValue = "99";
            if (int.TryParse(question.MinValue, out int i))
            {
                minValue = i.ToString();
            }

            if (int.TryParse(question.MaxValue, out int j))
            {
                maxValue = j.ToString();
            }

            string mantissaDigits = "0";
            if (question.DecimalValue.HasValue)
            {
                mantissaDigits = question.DecimalValue.ToString();
            }

            string suffix = "";
            if (!string.IsNullOrEmpty(question.Suffix))
            {
                suffix = question.Suffix;
            }
            
            var currentAnswer = answers.SingleOrDefault(a => a.QuestionId == question.Id)?.FreeTextAnswer;

            return new NumericPickerConfiguration(
                minValue, maxValue, null, mantissaDigits, question.IsRequired, currentAnswer, suffix);
        }
    }
}
