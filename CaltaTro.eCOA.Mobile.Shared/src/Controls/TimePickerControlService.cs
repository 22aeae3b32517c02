/*
 * Holds the hour, minute and optional AM/PM wheels of a time question as string arrays with
 * selected indexes, keeping every choice inside the configured MinTime..MaxTime window. The
 * constructor builds all wheels once. After that, UI changes run down a chain: UpdateAmPm narrows
 * the hours to one half of the day, UpdateHour narrows the minutes at the boundary hours, and each
 * Update call lets the base class move the "-" placeholder out of view. The selection is reported
 * as a 24-hour "HH:mm" string, and Status classifies it as selected, not selected or invalid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using CaltaTro.eCOA.Mobile.Shared.Controls.Configurations;
using CaltaTro.eCOA.Mobile.Shared.Controls.Enums;

namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    public class TimePickerControlService : PickerServiceBase
    {
        /// <summary>
        /// In twelve-hour mode this is 12, which GetHoursIn24HourFormat also uses as the offset
        /// added for PM.
        /// </summary>
        private int MaxHour => Configuration.TimeFormat == Enums.TimeFormat.TwentyFourHour ? 23 : 12;
        private  int MinHour => Configuration.TimeFormat == Enums.TimeFormat.TwentyFourHour ? 0 : 1;
        private  int MaxMinute => 59;
        private  int MinMinute => 0;
        private TimeSpan NoonTime => new TimeSpan(12, 00, 00);
        private const string TimeFormat = "D2";
        private string AM => "AM";
        private string PM => "PM";
        /// <summary>
        /// True when MinTime and MaxTime share the same hour. The minute list is then fixed to that
        /// hour's minute window and UpdateHour never rebuilds it.
        /// </summary>
        private bool IsSingleHour => Configuration.MaxTime.Hours == Configuration.MinTime.Hours;

        public TimePickerConfiguration Configuration { get; set; }
        public string[] HourValues { get; private set; }
        public int HourIndex { get; private set; }
        /// <summary>
        /// Set whenever HourValues or HourIndex is replaced, so a view can tell it must redraw the
        /// hour wheel.
        /// </summary>
        public bool RefreshHourValues { get; set; }

        /// <summary>
        /// One-shot flag passed to MoveEmptyControlIndicator. UpdateHour(string) clears it so the
        /// placeholder can be moved again.
        /// </summary>
        private bool emptyHourIndicatorMoved = false;

        public string[] MinuteValues { get; private set; }
        public int MinuteIndex { get; private set; }
        public bool RefreshMinuteValues { get; set; }

        private bool emptyMinuteIndicatorMoved = false;

        public string[] AmPmValues { get; private set; }
        public int AmPmIndex { get; private set; }

        #region Constructors 
        public TimePickerControlService(TimePickerConfiguration timePickerConfiguration):base(timePickerConfiguration.IsRequired)
        {
            this.Configuration = timePickerConfiguration;
            SetTimePickerValues();
        }
        #endregion

        public override PickerStatus Status
        {
            get
            {
                // Splits the 24-hour "HH:mm" text into its hour and minute parts. That text never
                // carries an AM/PM suffix.
                string[] selectedTimeIn24HourFormat = Regex.Split(GetSelectedTimeIn24HourFormat(), "[: ]");
                bool isFormatEmpty = false;
                // Despite its name, isFormatEmpty becomes true when no AM/PM choice is needed
                // (24-hour mode) or a real AM or PM is selected.
                if (Configuration.TimeFormat == Enums.TimeFormat.TwentyFourHour || (AmPmIndex > -1 && AmPmValues[AmPmIndex] != emptyIndicator))
                {
                    isFormatEmpty = true;
                }
                // Hour and minute are both "-" while the AM/PM wheel is empty or absent: this is
                // NotSelected for optional questions and InValid for required ones.
                if (selectedTimeIn24HourFormat.All(i => i == emptyIndicator) && (Configuration.TimeFormat == Enums.TimeFormat.TwentyFourHour || !isFormatEmpty))
                {
                    return Configuration.IsRequired == false ? PickerStatus.NotSelected : PickerStatus.InValid;
                }

                // Any remaining "-" in hour or minute, or a missing AM/PM in twelve-hour mode,
                // makes a partly filled time InValid.
                if (selectedTimeIn24HourFormat.Any(i => i == emptyIndicator) || !isFormatEmpty)
                {
                    return PickerStatus.InValid;
                }

                return PickerStatus.Selected;
            }
        }

        #region time calculation methods

        /// <summary>
        /// Converts the displayed hour to 0..23 using the AM/PM wheel. 12 AM becomes 0, 12 PM stays
        /// 12, and 3 PM becomes 15. A "-" hour stays -1. With AM/PM unset, the twelve-hour number
        /// is returned unchanged.
        /// </summary>
        private int GetHoursIn24HourFormat()
        {
            int valueInt = ComponentValue(HourValues[HourIndex]);
            if (valueInt != -1 && Configuration.TimeFormat == Enums.TimeFormat.TwelveHour)
            {
                if (AmPmValues[AmPmIndex] == AM)
                {
                    valueInt = valueInt == MaxHour ? 0 : valueInt;
                }
                else if (AmPmValues[AmPmIndex] == PM)
                {
                    valueInt = valueInt == MaxHour ? valueInt : valueInt + MaxHour;
                }
            }

            return valueInt;
        }

        /// <summary>
        /// Selects the hour by its text. An unknown value selects the placeholder instead,
        /// appending it first if needed, and re-arms the move flag so the placeholder can be moved
        /// out of view after the next scroll.
        /// </summary>
        public void UpdateHour(string value)
        {
            int currentHourIndex = Array.IndexOf(HourValues, value);
            if (currentHourIndex == -1)
            {
                if (!HourValues.Contains(emptyIndicator))
                {
                    List<string> updatedHourList = HourValues.ToList();
                    updatedHourList.Add(emptyIndicator);
                    HourValues = updatedHourList.ToArray();
                }

                UpdateHour(Array.IndexOf(HourValues, emptyIndicator));
                emptyHourIndicatorMoved = false;
            }
            else
            {
                UpdateHour(currentHourIndex);
            }
        }

        public void UpdateMinute(string value)
        {
            int currentMinuteIndex = Array.IndexOf(MinuteValues, value);
            if (currentMinuteIndex == -1)
            {
                if (!MinuteValues.Contains(emptyIndicator))
                {
                    List<string> updatedMinuteList = MinuteValues.ToList();
                    updatedMinuteList.Add(emptyIndicator);
                    MinuteValues = updatedMinuteList.ToArray();
                }

                UpdateMinute(Array.IndexOf(MinuteValues, emptyIndicator));
                emptyMinuteIndicatorMoved = false;
            }
            else
            {
                UpdateMinute(currentMinuteIndex);
            }
        }

        /// <summary>
        /// Same as the hour version, except that the AM/PM wheel has no move flag to reset.
        /// </summary>
        public void UpdateAmPm(string value)
        {
            int currentAmPmIndex = Array.IndexOf(AmPmValues, value);
            if (currentAmPmIndex == -1)
            {
                if (!AmPmValues.Contains(emptyIndicator))
                {
                    List<string> updatedAmPmList = AmPmValues.ToList();
                    updatedAmPmList.Add(emptyIndicator);
                    AmPmValues = updatedAmPmList.ToArray();
                }

                UpdateAmPm(Array.IndexOf(AmPmValues, emptyIndicator));
            }
            else
            {
                UpdateAmPm(currentAmPmIndex);
            }
        }

        /// <summary>
        /// Order matters: the index is stored first, then the placeholder may move (which can shift
        /// the index), and only then is the 24-hour hour read from the adjusted selection to fit
        /// the minute range.
        /// </summary>
        public void UpdateHour(int newHourValue)
        {
            HourIndex = newHourValue;

            if (MoveEmptyControlIndicator(PickerComponent.Hour))
            {
                RefreshHourValues = true;
            }

            int valueInt = GetHoursIn24HourFormat();

            if (!this.IsSingleHour)
            {
                // At the first allowed hour the minutes start at MinTime.Minutes. Example: MinTime
                // 08:30 and hour 8 give "30".."59". In twelve-hour mode this needs a chosen AM/PM,
                // because the hour is ambiguous without it.
                if (valueInt == Configuration.MinTime.Hours
                        && (Configuration.TimeFormat == Enums.TimeFormat.TwentyFourHour || AmPmValues[AmPmIndex] != emptyIndicator))
                {
                    //Min and max time described options out of range
                    RefreshMinuteValues = true;
                    UpdateMinute(UpdateMinuteRange(Configuration.MinTime.Minutes, MaxMinute));
                    return;
                }
            }

            if (!this.IsSingleHour)
            {
                // At the last allowed hour the minutes stop at MaxTime.Minutes, for example 0..15
                // for MaxTime 17:15.
                if (valueInt == Configuration.MaxTime.Hours
                        && (Configuration.TimeFormat == Enums.TimeFormat.TwentyFourHour || AmPmValues[AmPmIndex] != emptyIndicator))
                {
                    //Min and max time described options out of range
                    RefreshMinuteValues = true;
                    UpdateMinute(UpdateMinuteRange(MinMinute, Configuration.MaxTime.Minutes));
                    return;
                }
            }

            if (!this.IsSingleHour)
            {
                // Any other hour, including "-", restores the full 00..59 list if the current list
                // was narrowed. A leading placeholder is skipped when reading the first value.
                int firstMinuteInt = ComponentValue(MinuteValues[0] == emptyIndicator ? MinuteValues[1] : MinuteValues[0]);
                int lastMinuteInt = ComponentValue(MinuteValues[MinuteValues.Length - 1]);
                if (firstMinuteInt != MinMinute || lastMinuteInt != MaxMinute)
                {
                    RefreshMinuteValues = true;
                    UpdateMinute(UpdateMinuteRange(MinMinute, MaxMinute));
                }
            }
        }

        /// <summary>
        /// Builds two-digit minutes minValue..maxValue and keeps the selection where possible
        /// through GetNewIndex. Example: the old list is "-","00".."59" with "10" selected, and the
        /// new range is 30..59. The placeholder index is 0, "30" was at 31 and "59" at 60, so the
        /// placeholder goes to the front and index 1 ("30") is selected.
        /// </summary>
        private int UpdateMinuteRange(int minValue, int maxValue)
        {
            List<string> updatedRange = Enumerable.Range(minValue, maxValue - minValue + 1).Select(i => i.ToString(TimeFormat)).ToList();
            int emptyIndicatorIndex = Array.IndexOf(MinuteValues, emptyIndicator);
            int minValueIndex = Array.IndexOf(MinuteValues, minValue.ToString(TimeFormat));
            minValueIndex = minValueIndex == -1 ? 0 : minValueIndex;
            int maxValueIndex = Array.IndexOf(MinuteValues, maxValue.ToString(TimeFormat));
            maxValueIndex = maxValueIndex == -1 ? updatedRange.Count - 1 : maxValueIndex;

            string currentSelectedMinute = MinuteValues[MinuteIndex];
            int currentSelectedMinuteValue = ComponentValue(currentSelectedMinute);

            // The current selection is read from the old list before MinuteValues is replaced,
            // because MinuteIndex still refers to it.
            int newMinuteIndex = GetNewIndex(ref updatedRange, minValue, minValueIndex, maxValueIndex, emptyIndicatorIndex, currentSelectedMinute, currentSelectedMinuteValue);
            MinuteValues = updatedRange.ToArray();

            return newMinuteIndex;
        }

        public void UpdateMinute(int newMinuteValue)
        {
            this.MinuteIndex = newMinuteValue;

            if (MoveEmptyControlIndicator(PickerComponent.Minute))
            {
                RefreshMinuteValues = true;
            }
        }

        /// <summary>
        /// Changing AM/PM rebuilds the hours and, through UpdateHour, the minutes, so one tap can
        /// reset all three wheels.
        /// </summary>
        public void UpdateAmPm(int newAmPmValue)
        {
            AmPmIndex = newAmPmValue;

            if (AmPmValues[AmPmIndex] == AM)
            {
                RefreshHourValues = true;
                // AM hours run from MinTime.Hours to MaxTime.Hours when MaxTime is before noon,
                // otherwise to 11.
                UpdateHour(UpdateHourRange(Configuration.MinTime.Hours, Configuration.MaxTime < NoonTime ? Configuration.MaxTime.Hours : NoonTime.Hours - 1));
            }
            else if (AmPmValues[AmPmIndex] == PM)
            {
                RefreshHourValues = true;
                // PM hours run from 12 (or MinTime.Hours when MinTime is after noon) to
                // MaxTime.Hours.
                UpdateHour(UpdateHourRange(Configuration.MinTime > NoonTime ? Configuration.MinTime.Hours : NoonTime.Hours, Configuration.MaxTime.Hours));
            }
            else
            {
                // With AM/PM cleared, the hour list goes back to MinHour..MaxHour (01..12 in
                // twelve-hour mode) unless it already has those bounds.
                int firstHourInt = ComponentValue(HourValues[0] == emptyIndicator ? HourValues[1] : HourValues[0]);
                int lastHourInt = ComponentValue(HourValues[HourValues.Length - 1]);
                if (firstHourInt != MinHour || lastHourInt != MaxHour)
                {
                    RefreshHourValues = true;
                    UpdateHour(UpdateHourRange(MinHour, MaxHour));
                }
            }
        }

        /// <summary>
        /// Distinct matters in twelve-hour mode, where 0 and 12 both show as "12". Example: 0..23
        /// gives "12","01".."11", which is 12 entries.
        /// </summary>
        private List<string> GetHourList(int minValue, int maxValue)
        {
            return Enumerable
                .Range(minValue, maxValue - minValue + 1)
                .Select(i => ConvertHourFrom24HourTo12HourFormat(i).ToString(TimeFormat))
                .Distinct()
                .ToList();
        }

        private int ConvertHourFrom24HourTo12HourFormat(int hour24)
        {
            if (Configuration.TimeFormat == Enums.TimeFormat.TwelveHour)
            {
                if (hour24 == 0 || hour24 == 12)
                {
                    return 12;
                }
                else
                {
                    // Example: 15 gives 3 and 23 gives 11. In 24-hour mode hours pass through
                    // unchanged.
                    return hour24 % 12;
                }
            }
            else
            {
                return hour24;
            }
        }

        /// <summary>
        /// Example: the PM tap has old hours "-","08".."11" with "09" selected. The list becomes
        /// "-","12","01".."05", and since 9 &lt;= 12 the selection becomes "12".
        /// </summary>
        private int UpdateHourRange(int minValue, int maxValue)
        {
            List<string> updatedRange = GetHourList(minValue, maxValue);
            int emptyIndicatorIndex = Array.IndexOf(HourValues, emptyIndicator);
            int minValueIndex = Array.IndexOf(HourValues, minValue.ToString(TimeFormat));
            minValueIndex = minValueIndex == -1 ? 0 : minValueIndex;
            int maxValueIndex = Array.IndexOf(HourValues, maxValue.ToString(TimeFormat));
            maxValueIndex = maxValueIndex == -1 ? updatedRange.Count - 1 : maxValueIndex;

            string currentSelectedHour = HourValues[HourIndex];
            int currentSelectedHourValue = ComponentValue(currentSelectedHour);

            // The minimum is passed in display form, so the fallback comparison uses the same
            // numbers the wheel shows.
            int newHourIndex = GetNewIndex(ref updatedRange, ConvertHourFrom24HourTo12HourFormat(minValue), minValueIndex, maxValueIndex, emptyIndicatorIndex, currentSelectedHour, currentSelectedHourValue);
            HourValues = updatedRange.ToArray();

            return newHourIndex;
        }

        /// <summary>
        /// Display text such as "03:45 PM", or "15:45" in 24-hour mode. Any wheel may still show
        /// "-".
        /// </summary>
        public string GetSelectedTime()
        {
            if (Configuration.TimeFormat == Enums.TimeFormat.TwelveHour)
            {
                return HourValues[HourIndex] + ":" + MinuteValues[MinuteIndex] + " " + AmPmValues[AmPmIndex];
            }
            else
            {
                return HourValues[HourIndex] + ":" + MinuteValues[MinuteIndex];
            }
        }

        /// <summary>
        /// Example: "03", "45" and "PM" give "15:45". An empty hour gives "-:45", and the minutes
        /// are copied as shown, even when they are "-".
        /// </summary>
        public string GetSelectedTimeIn24HourFormat()
        {
            int valueInt = GetHoursIn24HourFormat();
            string selectedHour = valueInt == -1 ? emptyIndicator : valueInt.ToString(TimeFormat);
            return selectedHour + ":" + MinuteValues[MinuteIndex];
        }

        #endregion

        #region Values and index initializations

        /// <summary>
        /// Must run before any Update call, because those calls index into arrays built here.
        /// </summary>
        private void SetTimePickerValues()
        {
            // With no configured selection, MaxTime's position is used. The placeholder is
            // inserted there as the selected entry, with the MaxTime value right after it.
            TimeSpan currentSelectedTime = Configuration.MaxTime;

            //fill hour range, index and the empty indicator 
            bool hasPreSelectedValue = true;
            bool isAmPmFull = false;
            // For a single-hour window the minutes are limited to MinTime..MaxTime minutes from
            // the start.
            int minMinuteAsInitialValue = this.IsSingleHour ? Configuration.MinTime.Minutes : MinMinute;
            int maxMinuteAsInitialValue = this.IsSingleHour ? Configuration.MaxTime.Minutes : MaxMinute;

            int minHourAsInitialValue = Configuration.MinTime.Hours;
            int maxHourAsInitialValue = Configuration.MaxTime.Hours;
            if (Configuration.CurrentSelectedTime.HasValue)
            {
                currentSelectedTime = Configuration.CurrentSelectedTime.Value;
                hasPreSelectedValue = false;
                // An existing selection gets a placeholder at the front only for optional
                // questions. Required ones get none, so the stored time stays selected.
                isAmPmFull = Configuration.IsRequired == false ? true : false;

                minMinuteAsInitialValue = currentSelectedTime.Hours == Configuration.MinTime.Hours ? Configuration.MinTime.Minutes : minMinuteAsInitialValue;
                maxMinuteAsInitialValue = currentSelectedTime.Hours == Configuration.MaxTime.Hours ? Configuration.MaxTime.Minutes : maxMinuteAsInitialValue;

                if (Configuration.TimeFormat == Enums.TimeFormat.TwelveHour)
                {
                    // Twelve-hour mode limits the first hour list to the half of the day holding
                    // the selection. Example: window 08:00..17:00 and selection 14:30 give hours
                    // 12..17, shown as "12","01".."05".
                    minHourAsInitialValue = currentSelectedTime >= NoonTime && Configuration.MinTime < NoonTime ? NoonTime.Hours : minHourAsInitialValue;
                    maxHourAsInitialValue = currentSelectedTime < NoonTime && Configuration.MaxTime >= NoonTime ? NoonTime.Hours - 1 : maxHourAsInitialValue;
                }

            }

            // Minutes are built before hours; both use the same placeholder flags, so each wheel's
            // placeholder is handled the same way.
            CreateMinuteValuesAndIndex(minMinuteAsInitialValue, maxMinuteAsInitialValue, currentSelectedTime.Minutes, hasPreSelectedValue, isAmPmFull);

            CreateHourValuesAndIndex(minHourAsInitialValue, maxHourAsInitialValue, currentSelectedTime.Hours, hasPreSelectedValue, isAmPmFull);

            if (Configuration.TimeFormat == Enums.TimeFormat.TwelveHour)
            {
                List<string> amPmRange;
                int initialAmPmIndex;
                // Only PM when the window starts at or after noon, and only AM when it ends before
                // noon; otherwise both.
                if (Configuration.MinTime >= NoonTime)
                {
                    amPmRange = new List<string>() { PM };
                    initialAmPmIndex = 0;
                }
                else if (Configuration.MaxTime < NoonTime)
                {
                    amPmRange = new List<string>() { AM };
                    initialAmPmIndex = 0;
                }
                else
                {
                    amPmRange = new List<string>() { AM, PM };
                    // MaxHour is 12 here, so a time before noon selects AM and 14:30 selects PM.
                    initialAmPmIndex = currentSelectedTime.Hours < MaxHour ? 0 : 1;
                }

                InsertEmptyIndicatorAndUpdateIndex(ref amPmRange, ref initialAmPmIndex, hasPreSelectedValue, !hasPreSelectedValue);

                AmPmIndex = initialAmPmIndex;
                AmPmValues = amPmRange.ToArray();
            }

        }

        private void CreateHourValuesAndIndex(int minHour, int maxHour, int initialValue, bool insertEmptyIndicatorAsDefaultValue, bool insertEmptyIndicatorAtTheBegining)
        {
            List<string> hourRange = GetHourList(minHour, maxHour);

            // The selection is searched for in display form. A value outside the list gives -1,
            // which then reaches the placeholder helper.
            int initialHourIndex = hourRange.IndexOf(ConvertHourFrom24HourTo12HourFormat(initialValue).ToString(TimeFormat));
            InsertEmptyIndicatorAndUpdateIndex(ref hourRange, ref initialHourIndex, insertEmptyIndicatorAsDefaultValue, insertEmptyIndicatorAtTheBegining);

            HourIndex = initialHourIndex;
            HourValues = hourRange.ToArray();
        }

        /// <summary>
        /// Same pattern as the hour wheel, with plain two-digit minutes and no twelve-hour
        /// conversion.
        /// </summary>
        private void CreateMinuteValuesAndIndex(int minMinute, int maxMinute, int initialValue, bool insertEmptyIndicatorAsDefaultValue, bool insertEmptyIndicatorAtTheBegining)
        {
            List<string> minuteRange = Enumerable.Range(minMinute, maxMinute - minMinute + 1).Select(i => i.ToString(TimeFormat)).ToList();

            int initialMinuteIndex = minuteRange.IndexOf(initialValue.ToString(TimeFormat));
            InsertEmptyIndicatorAndUpdateIndex(ref minuteRange, ref initialMinuteIndex, insertEmptyIndicatorAsDefaultValue, insertEmptyIndicatorAtTheBegining);

            MinuteIndex = initialMinuteIndex;
            MinuteValues = minuteRange.ToArray();
        }

        #endregion

        /// <summary>
        /// The AM/PM wheel always reports its moved flag as false. A component not handled here
        /// gives null values and index -1.
        /// </summary>
        public override (string[] values, int index, bool emptyIndicatorMoved) GetControlComponentState(PickerComponent component)
        {
            string[] values = null;
            int index = -1;
            bool emptyIndicatorMoved = false;

            switch (component)
            {
                case PickerComponent.Hour:
                    values = HourValues;
                    index = HourIndex;
                    emptyIndicatorMoved = emptyHourIndicatorMoved;
                    break;
                case PickerComponent.Minute:
                    values = MinuteValues;
                    index = MinuteIndex;
                    emptyIndicatorMoved = emptyMinuteIndicatorMoved;
                    break;
                case PickerComponent.AmPm:
                    values = AmPmValues;
                    index = AmPmIndex;
                    break;
            }

            return (values, index, emptyIndicatorMoved);
        }

        /// <summary>
        /// A null array or an index of -1 leaves that part unchanged. The moved flag is always
        /// written for hour and minute, and ignored for AM/PM.
        /// </summary>
        internal override void SetControlComponentState(PickerComponent component, string[] values = null, int index = -1, bool emptyIndicatorMoved = true)
        {
            switch (component)
            {
                case PickerComponent.Hour:
                    if (values != null)
                    {
                        HourValues = values;
                    }
                    if (index != -1)
                    {
                        HourIndex = index;
                    }

                    this.emptyHourIndicatorMoved = emptyIndicatorMoved;
                    break;
                case PickerComponent.Minute:
                    if (values != null)
                    {
                        MinuteValues = values;
                    }
                    if (index != -1)
                    {
                        MinuteIndex = index;
                    }

                    this.emptyMinuteIndicatorMoved = emptyIndicatorMoved;
                    break;
                case PickerComponent.AmPm:
                    if (values != null)
                    {
                        AmPmValues = values;
                    }
                    if (index != -1)
                    {
                        AmPmIndex = index;
                    }
                    break;
            }
        }

        /// <summary>
        /// The stored answer is the 24-hour text, so AM/PM never appears in it.
        /// </summary>
        public override string GetFreeTextAnswer()
        {
            return GetSelectedTimeIn24HourFormat();
        }
    }
}
