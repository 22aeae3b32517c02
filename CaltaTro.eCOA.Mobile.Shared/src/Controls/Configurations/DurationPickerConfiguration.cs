/*
 * Turns a question's duration format, bounds and saved answer into separate hour, minute and
 * second limits and selections for a duration picker. FromQuestion passes the raw question strings
 * through. The constructor maps the format name and reads each bound with ParseRange. When a saved
 * answer exists, it splits that answer with ParseSelection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Controls.Configurations
{
    public class DurationPickerConfiguration
    {
        /// <summary>
        /// Bounds take the form {{h:m:s}} with one or two digits per unit, e.g. "{{1:30:0}}";
        /// anything else makes ParseRange fall back to defaults.
        /// </summary>
        private const string DurationMinMaxRegex = @"^{{(\d?\d{1}):(\d?\d{1}):(\d?\d{1})}}$";
        /// <summary>
        /// Saved selections need exactly two digits per unit, e.g. "01:30:00".
        /// </summary>
        private const string SelectionRegex = @"^(\d{2}):(\d{2}):(\d{2})$";

        private const int DefaultMinValue = 0;
        private const int DefaultMaxHours = 23;
        private const int DefaultMaxMinutesSeconds = 59;

        public readonly DurationFormat DurationFormat;
        public readonly int HourMinValue;
        public readonly int HourMaxValue;
        public readonly int MinuteMinValue;
        public readonly int MinuteMaxValue;
        public readonly int SecondMinValue;
        public readonly int SecondMaxValue;
        public readonly int? SelectedHour;
        public readonly int? SelectedMinute;
        public readonly int? SelectedSecond;
        public readonly bool IsRequired;

        public DurationPickerConfiguration(
            string format,
            string minValue,
            string maxValue,
            bool isRequired,
            string currentSelectedDuration = null)
        {
            this.DurationFormat = GetDurationFormat(format);
            this.IsRequired = isRequired;

            var min = ParseRange(minValue, true);
            HourMinValue = min[0];
            MinuteMinValue = min[1];
            SecondMinValue = min[2];

            var max = ParseRange(maxValue, false);
            HourMaxValue = max[0];
            MinuteMaxValue = max[1];
            SecondMaxValue = max[2];

            if (!string.IsNullOrWhiteSpace(currentSelectedDuration))
            {
                var selection = ParseSelection(currentSelectedDuration);
                this.SelectedHour = selection[0];
                this.SelectedMinute = selection[1];
                this.SelectedSecond = selection[2];
            }
        }

        /// <summary>
        /// Returns three nulls when the text does not match, so an unreadable saved answer leaves
        /// the picker unselected instead of throwing; int.Parse cannot fail because each group
        /// holds only two digits.
        /// </summary>
        private int?[] ParseSelection(string selectedValues)
        {
            var values = new int?[3];
            var match = Regex.Match(selectedValues, SelectionRegex);
            if (match.Success && match.Groups.Count == 4)
            {
                values[0] = int.Parse(match.Groups[1].Value);
                values[1] = int.Parse(match.Groups[2].Value);
                values[2] = int.Parse(match.Groups[3].Value);
            }

            return values;
        }

        /// <summary>
        /// A missing or malformed bound yields the default for all three units together, 0:0:0 for
        /// a minimum and 23:59:59 for a maximum. Example: "{{2:5:0}}" gives 2, 5, 0, while "2:5:0"
        /// without braces gives 23, 59, 59 as a maximum.
        /// </summary>
        private int[] ParseRange(string rangeValue, bool isMin)
        {
            var values = new int[3];
            var match = Regex.Match(rangeValue ?? string.Empty, DurationMinMaxRegex);
            if (match.Success && match.Groups.Count == 4)
            {
                values[0] = int.Parse(match.Groups[1].Value);
                values[1] = int.Parse(match.Groups[2].Value);
                values[2] = int.Parse(match.Groups[3].Value);
            }
            else
            {
                values[0] = isMin ? DefaultMinValue : DefaultMaxHours;
                values[1] = isMin ? DefaultMinValue : DefaultMaxMinutesSeconds;
                values[2] = isMin ? DefaultMinValue : DefaultMaxMinutesSeconds;
            }

            return values;
        }

        /// <summary>
        /// Unrecognised, empty or null names fall to the full hours-minutes-seconds layout.
        /// </summary>
        private DurationFormat GetDurationFormat(string format)
        {
            switch (format)
            {
                case "HHMM":
                    return DurationFormat.HHMM;
                case "MMSS":
                    return DurationFormat.MMSS;
                case "HHMMSS":
                default:
                    return DurationFormat.HHMMSS;
            }
        }

        /// <summary>
        /// Empty question bounds are not replaced here; ParseRange supplies the defaults instead.
        /// </summary>
        public static DurationPickerConfiguration FromQuestion(
            Question question, List<Answer> answers)
        {
            var currentAnswer = answers.SingleOrDefault(a => a.QuestionId == question.Id)?.FreeTextAnswer;

            return new DurationPickerConfiguration(
                question.DateTimeFormat, question.MinValue, question.MaxValue, question.IsRequired, currentAnswer);
        }
    }
}
