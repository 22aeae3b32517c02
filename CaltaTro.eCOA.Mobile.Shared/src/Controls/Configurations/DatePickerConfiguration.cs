/*
 * Builds the settings for a date picker from raw question values. FromQuestion fills in defaults
 * for empty bounds and culture, rewrites current-day bounds from the diary date on retrospective
 * entries, and looks up the saved answer. The string constructor then maps the format name to a
 * DateFormat, resolves both bounds with DateTimeHelper, collapses MinDate onto MaxDate when they
 * cross, and parses any saved answer. It then derives InitialDate by passing the local current
 * time and the bounds to ClipToBounds. A second constructor takes already typed values, as
 * DateTimePickerConfiguration uses it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Controls.Configurations
{
    public class DatePickerConfiguration
    {
        public DateFormat DateFormat { get; }
        /// <summary>
        /// Private setter because ValidateMinMaxDate may overwrite MinDate after both bounds have
        /// been set.
        /// </summary>
        public DateTime MinDate { get; private set; }
        public DateTime MaxDate { get; }
        public DateTime InitialDate { get; }
        public string Culture { get; }
        public bool IsRequired { get; }
        public DateTime? CurrentSelectedDate { get; }

        public DatePickerConfiguration(
            string dateFormat = "",
            string minDate = "{{TODAY-0d:0m:100y}}",
            string maxDate = "{{TODAY+0d:0m:100y}}",
            string culture = "en-US",
            bool isRequired = true,
            string currentSelectedDate = null)
        {
            DateFormat = GetDateFormat(dateFormat);

            // A null bound falls back to the same token as the parameter default; an empty string
            // is not caught here and goes straight to ToDate.
            MaxDate = maxDate == null ? DateTimeHelper.ToDate("{{TODAY+0d:0m:100y}}") : DateTimeHelper.ToDate(maxDate);
            MinDate = minDate == null ? DateTimeHelper.ToDate("{{TODAY-0d:0m:100y}}") : DateTimeHelper.ToDate(minDate);

            // Must run after both bounds are set and before InitialDate is derived, so the
            // clipping below works on a range with MinDate <= MaxDate.
            ValidateMinMaxDate();
            
            Culture = culture;
            IsRequired = isRequired;
            CurrentSelectedDate = ParseSelectedDate(currentSelectedDate);
            InitialDate = DateTimeHelper.ClipToBounds(
                           DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now),
                           MinDate,
                           MaxDate);
        }
        
        public DatePickerConfiguration(
            DateFormat format,
            DateTime minDate,
            DateTime maxDate,
            string culture,
            bool isRequired,
            DateTime? currentSelectedDate)
        {
            DateFormat = format;
            MaxDate = maxDate;
            MinDate = minDate;

            ValidateMinMaxDate();

            InitialDate = DateTimeHelper.ClipToBounds(
                                    DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now),
                                    MinDate,
                                    MaxDate);
            Culture = culture;
            IsRequired = isRequired;
            CurrentSelectedDate = currentSelectedDate;
        }

        /// <summary>
        /// Keeps MinDate &lt;= MaxDate by collapsing the range onto MaxDate rather than swapping or
        /// throwing, e.g. min 2030-01-01 and max 2020-01-01 leave both at 2020-01-01.
        /// </summary>
        private void ValidateMinMaxDate()
        {
            if (MaxDate < MinDate)
            {
                MinDate = MaxDate;
            }
        }

        /// <summary>
        /// Tries a general current-culture parse, then a month name alone, then a bare four-digit
        /// year, the last two read with the invariant culture; blank text or anything none of them
        /// accepts stays null.
        /// </summary>
        private DateTime? ParseSelectedDate(string currentSelectedDate)
        {
            DateTime? parsedDate = null;
            if (!string.IsNullOrWhiteSpace(currentSelectedDate))
            {
                if (DateTime.TryParse(currentSelectedDate, out var date))
                {
                    parsedDate = date;
                }
                else if (DateTime.TryParseExact(currentSelectedDate, "MMMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    parsedDate = date;
                }
                else if (DateTime.TryParseExact(currentSelectedDate, "yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    parsedDate = date;
                }
            }

            return parsedDate;
        }

        /// <summary>
        /// Unknown, empty or null format names fall to the day/month/year layout, the same as an
        /// explicit "dd/MMMM/yyyy".
        /// </summary>
        private DateFormat GetDateFormat(string stringFormat)
        {
            switch (stringFormat)
            {
                case "MMMM/yyyy":
                    return DateFormat.MMMMYYYY;
                case "MMMM":
                    return DateFormat.MMMM;
                case "yyyy":
                    return DateFormat.YYYY;
                case "dd/MMMM/yyyy":
                default:
                    return DateFormat.DDMMMMYYYY;
            }
        }

        /// <summary>
        /// Only bounds for which DateValueIsCurrentDay holds are rewritten on retrospective
        /// entries, so they are measured from the diary date instead of the device's day; other
        /// bounds pass through unchanged.
        /// </summary>
        public static DatePickerConfiguration FromQuestion(Question question, string cultureName, bool isRetrospective, DateTimeOffset diaryDate, List<Answer> answers)
        {
            string minValue = string.IsNullOrWhiteSpace(question.MinValue) ? "{{TODAY-0d:0m:100y}}" : question.MinValue;
            string maxValue = string.IsNullOrWhiteSpace(question.MaxValue) ? "{{TODAY+0d:0m:100y}}" : question.MaxValue;
            string culture = string.IsNullOrWhiteSpace(cultureName) ? "en-US" : cultureName;

            if (isRetrospective && DateTimeHelper.DateValueIsCurrentDay(minValue))
            {
                minValue = DateTimeHelper.ReplaceTodayWithDate(minValue, diaryDate, question.DateTimeFormat);
            }

            if (isRetrospective && DateTimeHelper.DateValueIsCurrentDay(maxValue))
            {
                maxValue = DateTimeHelper.ReplaceTodayWithDate(maxValue, diaryDate, question.DateTimeFormat);
            }

            // SingleOrDefault throws if the list holds more than one answer for this question;
            // with none, the saved value is null and the picker starts unselected.
            string currentAnswer = answers.SingleOrDefault(a => a.QuestionId == question.Id)?.FreeTextAnswer;

            return new DatePickerConfiguration(
                question.DateTimeFormat, minValue, maxValue, culture, question.IsRequired, currentAnswer);
        }
    }
}
