/*
 * Configures a time-of-day picker from question settings or from an alarm's constraint.
 * FromQuestion fills empty bounds with full-day tokens and widens them to the whole day on
 * retrospective entries that use relative points. FromMobileAlarm builds bounds from the
 * constraint's hours and minutes and a default from the schedule. Three constructors take string
 * or TimeSpan bounds and a string or TimeSpan selection, and each keeps MinTime <= MaxTime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Controls.Enums;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Controls.Configurations
{
    public class TimePickerConfiguration
    {
        public TimeFormat TimeFormat { get; }
        /// <summary>
        /// Private setter so ValidateMinMaxTime can lower MinTime after both bounds are set.
        /// </summary>
        public TimeSpan MinTime { get; private set; }
        public TimeSpan MaxTime { get; }
        public bool IsRequired { get; }
        public TimeSpan? CurrentSelectedTime { get; }

        public TimePickerConfiguration(
            string timeformat = "",
            string minTime = "{{00:00}}",
            string maxTime = "{{23:59}}",
            bool isRequired = true,
            string currentSelectedTime = null)
        {
            TimeFormat = TimeFormatExtensions.GetTimeFormatEnum(timeformat);

            MinTime = DateTimeHelper.ToTime(minTime);
            MaxTime = DateTimeHelper.ToTime(maxTime);

            ValidateMinMaxTime();

            IsRequired = isRequired;
            // This runs after ValidateMinMaxTime, so a saved time is clipped against a range with
            // MinTime <= MaxTime.
            CurrentSelectedTime = string.IsNullOrWhiteSpace(currentSelectedTime)
                ? null as TimeSpan?
                : DateTimeHelper.ClipToBounds(DateTimeHelper.ToTime(currentSelectedTime), MinTime, MaxTime);
        }
        
        public TimePickerConfiguration(
            TimeFormat timeformat,
            string minTime = "{{00:00}}",
            string maxTime = "{{23:59}}",
            bool isRequired = true,
            TimeSpan? currentSelectedTime = null)
        {
            TimeFormat = timeformat;

            MinTime = DateTimeHelper.ToTime(minTime);
            MaxTime = DateTimeHelper.ToTime(maxTime);

            ValidateMinMaxTime();

            IsRequired = isRequired;
            // This overload, used by DateTimePickerConfiguration, stores the selection as given,
            // without clipping it to the range.
            CurrentSelectedTime = currentSelectedTime;
        }

        public TimePickerConfiguration(
            TimeFormat timeformat ,
            TimeSpan minTime,
            TimeSpan maxTime,
            bool isRequired = true,
            string currentSelectedTime = null)
        {
            TimeFormat = timeformat;

            MinTime = minTime;
            MaxTime = maxTime;

            ValidateMinMaxTime();

            IsRequired = isRequired;
            CurrentSelectedTime = string.IsNullOrWhiteSpace(currentSelectedTime)
                ? null as TimeSpan?
                : DateTimeHelper.ClipToBounds(DateTimeHelper.ToTime(currentSelectedTime), MinTime, MaxTime);
        }

        /// <summary>
        /// Crossed bounds collapse onto MaxTime, e.g. 18:00 to 09:00 becomes 09:00 to 09:00.
        /// </summary>
        private void ValidateMinMaxTime()
        {
            if (MaxTime < MinTime)
            {
                MinTime = MaxTime;
            }
        }

        public static TimePickerConfiguration FromQuestion(Question question, bool use24HourTime, bool isRetrospective, List<Answer> answers)
        {
            string minValue = string.IsNullOrWhiteSpace(question.MinValue) ? "{{00:00}}" : question.MinValue;
            string maxValue = string.IsNullOrWhiteSpace(question.MaxValue) ? "{{23:59}}" : question.MaxValue;

            // For a retrospective entry, if either bound is a relative point, both are reset to
            // the full day, so a fixed bound on the other side is dropped too.
            if (isRetrospective)
            {
                if (DateTimeHelper.TimeValueIsRelativePoint(minValue) || DateTimeHelper.TimeValueIsRelativePoint(maxValue))
                {
                    minValue = "{{00:00}}";
                    maxValue = "{{23:59}}";
                }
            }

            var timeFormat = use24HourTime ? "TwentyFourHour" : "TwelveHour";
            string currentAnswer = answers.SingleOrDefault(a => a.QuestionId == question.Id)?.FreeTextAnswer;

            return new TimePickerConfiguration(
                timeFormat, minValue, maxValue, question.IsRequired, currentAnswer);
        }

        public static TimePickerConfiguration FromMobileAlarm(MobileAlarm alarm)
        {
            TimeConstraint constraint = alarm.TimeConstraint;
            // Seconds are fixed at zero, so alarm bounds have minute precision.
            TimeSpan min = new TimeSpan(constraint.MinimumHour, constraint.MinimumMinute, 0);
            TimeSpan max = new TimeSpan(constraint.MaximumHour, constraint.MaximumMinute, 0);

            string defaultValue = null;
            if (alarm.MobileAlarmSchedule != null)
            {
                int hour = alarm.MobileAlarmSchedule.AlarmHour;
                int minute = alarm.MobileAlarmSchedule.AlarmMinute;
                // The schedule time is written in the same token form as the defaults, e.g. hour 7
                // and minute 5 give "{{07:05}}", so the constructor reads it with ToTime and clips
                // it to the constraint; without a schedule nothing is preselected.
                defaultValue = "{{" + hour.ToString("D2") + ":" + minute.ToString("D2") + "}}";
            }
            return new TimePickerConfiguration(TimeFormat.TwentyFourHour, min, max, true, defaultValue);
        }
    }
}
