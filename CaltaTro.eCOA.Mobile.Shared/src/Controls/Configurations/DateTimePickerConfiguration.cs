/*
 * Configures a combined date and time picker and splits it into a DatePickerConfiguration and a
 * TimePickerConfiguration. FromQuestion maps the 24-hour flag to a time-format name, fills default
 * bounds and culture, rewrites current-day bounds from the diary date on retrospective entries and
 * fetches the saved answer. The constructor then limits both bounds, keeps MinDate <= MaxDate and
 * parses the saved answer with one fixed layout. It hands the date part to the date picker and the
 * time part, with a full-day range, to the time picker.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Controls.Enums;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Controls.Configurations
{
    public class DateTimePickerConfiguration
    {
        public TimeFormat TimeFormat { get; }
        public DateTime MinDate { get; }
        public DateTime MaxDate { get; }
        public string Culture { get; }
        public bool IsRequired { get; }
        public DateTime? CurrentSelectedDateTime { get; }
        public bool IsRetrospective { get; }
        public DatePickerConfiguration DatePickerConfiguration { get; }
        public TimePickerConfiguration TimePickerConfiguration { get; }

        public DateTimePickerConfiguration(
            string timeformat = "",
            string minDate = "{{TODAY-0d:0m:100y}}",
            string maxDate = "{{TODAY+0d:0m:0y}}",
            string culture = "en-US",
            bool isRequired = true,
            string currentSelectedDateTime = null,
            bool isRetrospective = false)
        {
            TimeFormat = TimeFormatExtensions.GetTimeFormatEnum(timeformat);
            
            var defaultMinDate = DateTimeHelper.ToDate("{{TODAY-0d:0m:100y}}");
            var defaultMaxDate = DateTimeHelper.ToDate("{{TODAY+0d:0m:0y}}");
            // Each given bound is passed through ClipToBounds with the two default token dates as
            // limits, so question bounds are held inside that window; a null bound uses the
            // default directly.
            MaxDate = maxDate == null ? DateTimeHelper.ToDate("{{TODAY+0d:0m:0y}}") : DateTimeHelper.ClipToBounds(DateTimeHelper.ToDate(maxDate), defaultMinDate, defaultMaxDate);
            MinDate = minDate == null ? DateTimeHelper.ToDate("{{TODAY-0d:0m:100y}}") : DateTimeHelper.ClipToBounds(DateTimeHelper.ToDate(minDate), defaultMinDate, defaultMaxDate);

            // The crossed-bounds check is inline here because MinDate is get-only and can be
            // assigned only in the constructor.
            if (MaxDate < MinDate)
            {
                MinDate = MaxDate;
            }

            Culture = culture;
            IsRequired = isRequired;
            CurrentSelectedDateTime = ParseSelectedDateTime(currentSelectedDateTime);
            
            // The day/month/year layout is fixed whatever the question format, and the typed
            // constructor is used so the bounds computed above are not parsed again.
            DatePickerConfiguration = new DatePickerConfiguration(
                DateFormat.DDMMMMYYYY,
                MinDate,
                MaxDate,
                Culture,
                IsRequired,
                CurrentSelectedDateTime?.Date);

            // In this constructor the time part always spans the whole day; only the date range
            // limits the combined value.
            TimePickerConfiguration = new TimePickerConfiguration(
                TimeFormat,
                "{{00:00}}",
                "{{23:59}}",
                IsRequired,
                CurrentSelectedDateTime?.TimeOfDay);

            IsRetrospective = isRetrospective;
        }


        
        public static DateTimePickerConfiguration FromQuestion(
            Question question, string cultureName, bool use24HourTime, bool isRetrospective, DateTimeOffset diaryDate, List<Answer> answers)
        {
            string timeFormat = use24HourTime ? "TwentyFourHour" : "TwelveHour";
            string minValue = string.IsNullOrWhiteSpace(question.MinValue) ? "{{TODAY-0d:0m:100y}}" : question.MinValue;
            string maxValue = string.IsNullOrWhiteSpace(question.MaxValue) ? "{{TODAY+0d:0m:100y}}" : question.MaxValue;

            if (isRetrospective && DateTimeHelper.DateValueIsCurrentDay(minValue))
            {
                minValue = DateTimeHelper.ReplaceTodayWithDate(minValue, diaryDate, question.DateTimeFormat);
            }

            if (isRetrospective && DateTimeHelper.DateValueIsCurrentDay(maxValue))
            {
                maxValue = DateTimeHelper.ReplaceTodayWithDate(maxValue, diaryDate, question.DateTimeFormat);
            }

            string culture = string.IsNullOrWhiteSpace(cultureName) ? "en-US" : cultureName;

            string currentAnswer = answers.SingleOrDefault(a => a.QuestionId == question.Id)?.FreeTextAnswer;

            return new DateTimePickerConfiguration(
                timeFormat, minValue, maxValue, culture, question.IsRequired, currentAnswer, isRetrospective);
        }
        

        /// <summary>
        /// Only the exact invariant layout is accepted, e.g. "05/March/2024 14:30"; any other text,
        /// or null, yields null and both sub-pickers start empty.
        /// </summary>
        private DateTime? ParseSelectedDateTime(string currentSelectedDateTime)
        {
            var dateTimeFormat = "dd/MMMM/yyyy HH:mm";

            if (DateTime.TryParseExact(currentSelectedDateTime, dateTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateTime))
            {
                return dateTime;
            }
            else
            {
                return null;
            }
        }
    }
}
