/*
 * Combines a date picker and a time picker into one date-time answer, and keeps the time choices
 * in step with the chosen date. The constructor builds both child services from the configuration
 * and subscribes DateChanged to the date picker's DateChanged event. On each date change, the old
 * hour, minute and AM/PM state is read and a new time service is built with a range that depends
 * on whether the date is today. The old picks are then carried over or pulled back to the current
 * time, and the new service replaces the TimePickerControlService property. Status, free text and
 * component state are passed through to the two children.
 */
using System;
using System.Globalization;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Controls.Configurations;
using CaltaTro.eCOA.Mobile.Shared.Helpers;

namespace CaltaTro.eCOA.Mobile.Shared.Controls
{
    public class DateTimePickerControlService : PickerServiceBase
    {
        /// <summary>
        /// Upper-bound token given to the rebuilt time picker, in place of "{{23:59}}", when the
        /// selected date is today and the configuration is not retrospective.
        /// </summary>
        private const string maxCurrentTime = "{{NOW+0h:0m}}";

        public DateTimePickerConfiguration Configuration { get; }

        public DatePickerControlService DatePickerControlService { get; }

        /// <summary>
        /// The setter is private because DateChanged swaps in a new instance; any code still
        /// holding the earlier reference keeps seeing the earlier time service.
        /// </summary>
        public TimePickerControlService TimePickerControlService { get;private set; }

        public DateTimePickerControlService(DateTimePickerConfiguration dateTimePickerConfiguration) : base(dateTimePickerConfiguration.IsRequired)
        {
            Configuration = dateTimePickerConfiguration;
            DatePickerControlService = new DatePickerControlService(Configuration.DatePickerConfiguration);
            TimePickerControlService = new TimePickerControlService(Configuration.TimePickerConfiguration);
            // Without this subscription the time range would stay fixed at what the initial
            // configuration gave, whatever date is chosen.
            DatePickerControlService.DateChanged += DateChanged;
        }

        public string GetSelectedDateTime()
        {
            // Date text, then a single space, then the time in 24-hour form, each formatted by its
            // child service.
            return $"{DatePickerControlService.GetSelectedDate()} {TimePickerControlService.GetSelectedTimeIn24HourFormat()}";
        }
        
        public override PickerStatus Status
        {
            get
            {
                // Mixed states count as invalid: a selected date with no time, or a time chosen
                // while the date is empty, yields InValid. Only both Selected gives Selected, and
                // only both NotSelected gives NotSelected.
                PickerStatus status = PickerStatus.InValid;

                if (DatePickerControlService.Status == PickerStatus.Selected && TimePickerControlService.Status == PickerStatus.Selected)
                {
                    status = PickerStatus.Selected;
                }
                else if (DatePickerControlService.Status == PickerStatus.NotSelected && TimePickerControlService.Status == PickerStatus.NotSelected)
                {
                    status = PickerStatus.NotSelected;
                }

                return status;
            }
        }

        public override string GetFreeTextAnswer()
        {
            return $"{DatePickerControlService.GetFreeTextAnswer()} {TimePickerControlService.GetFreeTextAnswer()}";
        }

        public override (string[] values, int index, bool emptyIndicatorMoved) GetControlComponentState(PickerComponent component)
        {
            // Date components go to the date service and time components to the time service; any
            // other component gets (null, -1, false).
            if (component.IsDateComponent())
            {
                return DatePickerControlService.GetControlComponentState(component);
            }
            else if (component.IsTimeComponent())
            {
                return TimePickerControlService.GetControlComponentState(component);
            }

            return (null, -1, false);
        }

        internal override void SetControlComponentState(PickerComponent component, string[] values = null, int index = -1, bool emptyIndicatorMoved = true)
        {
            // Same routing as GetControlComponentState; components of neither kind are ignored.
            if (component.IsDateComponent())
            {
                DatePickerControlService.SetControlComponentState(component, values, index, emptyIndicatorMoved);
            }
            else if (component.IsTimeComponent())
            {
                TimePickerControlService.SetControlComponentState(component, values, index, emptyIndicatorMoved);
            }
        }

        public void DateChanged(object sender, EventArgs e)
        {
            // Today's date in the helper's time zone, with the time dropped, so it compares equal
            // to a parsed selected date.
            DateTime currentDate = DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now).Date;

            (string[] HourValues, int HourIndex, bool HourEmptyIndicatorMoved) = TimePickerControlService.GetControlComponentState(PickerComponent.Hour);
            (string[] MinuteValues, int MinuteIndex, bool MinuteEmptyIndicatorMoved) = TimePickerControlService.GetControlComponentState(PickerComponent.Minute);

            (string[] AmPmValues, int AmPmIndex, bool AmPmEmptyIndicatorMoved) = (null, -1, false);

            // AM/PM state exists only in 12-hour format; otherwise the tuple keeps (null, -1,
            // false).
            if (Configuration.TimeFormat == Enums.TimeFormat.TwelveHour)
            {
                (AmPmValues, AmPmIndex, AmPmEmptyIndicatorMoved) = TimePickerControlService.GetControlComponentState(PickerComponent.AmPm);
            }

            DateTime? currentSelectedDate = null;

            if (DatePickerControlService.Status == PickerStatus.Selected)
            {
                // ParseExact throws if the date text does not match d/MMMM/yyyy in the invariant
                // culture.
                currentSelectedDate = DateTime.ParseExact(DatePickerControlService.GetSelectedDate(), "d/MMMM/yyyy", CultureInfo.InvariantCulture);
            }

            TimePickerControlService timePickerControlService;

            // A non-retrospective entry on today's date gets maxCurrentTime as its upper bound.
            // Every other case, including no date selected, gets the full 00:00 to 23:59 range.
            if (!Configuration.IsRetrospective && currentSelectedDate.HasValue && currentSelectedDate.Value == currentDate)
            {
                timePickerControlService = new TimePickerControlService(new TimePickerConfiguration(Configuration.TimeFormat, "{{00:00}}", maxCurrentTime, Configuration.IsRequired));
            }
            else
            {
                timePickerControlService = new TimePickerControlService(new TimePickerConfiguration(Configuration.TimeFormat, "{{00:00}}", "{{23:59}}", Configuration.IsRequired));
            }

            // Fresh value lists come from the new service. The moved flags start false, so the
            // empty entry stays unless the required checks below remove it.
            var (newAmPmValues, newAmPmEmptyIndicatorMoved) = (timePickerControlService.AmPmValues, false);
            var (newHourValues, newHourEmptyIndicatorMoved) = (timePickerControlService.HourValues, false);
            var (newMinuteValues, newMinuteEmptyIndicatorMoved) = (timePickerControlService.MinuteValues, false);

            // For a required control, once the user has moved off the empty entry on a component,
            // the new list for that component drops the empty entry as well. This means it cannot
            // be picked again after the date changes.
            if (Configuration.IsRequired)
            {
                if (Configuration.TimeFormat == Enums.TimeFormat.TwelveHour && AmPmEmptyIndicatorMoved)
                {
                    newAmPmValues = newAmPmValues.Where(i => i != emptyIndicator).ToArray();
                    newAmPmEmptyIndicatorMoved = true;
                }

                if (HourEmptyIndicatorMoved)
                {
                    newHourValues = newHourValues.Where(i => i != emptyIndicator).ToArray();
                    newHourEmptyIndicatorMoved = true;
                }

                if (MinuteEmptyIndicatorMoved)
                {
                    newMinuteValues = newMinuteValues.Where(i => i != emptyIndicator).ToArray();
                    newMinuteEmptyIndicatorMoved = true;
                }
            }

            // AM/PM is set before hour and minute, and the previous AM/PM choice is reapplied to
            // the new service.
            if (Configuration.TimeFormat == Enums.TimeFormat.TwelveHour)
            {
                timePickerControlService.SetControlComponentState(PickerComponent.AmPm, newAmPmValues, 0, newAmPmEmptyIndicatorMoved);
                timePickerControlService.UpdateAmPm(AmPmValues[AmPmIndex]);
            }

            // Index 0 is only a starting point; the UpdateHour and UpdateMinute calls below pick
            // the actual values.
            timePickerControlService.SetControlComponentState(PickerComponent.Hour, newHourValues, 0, newHourEmptyIndicatorMoved);
            timePickerControlService.SetControlComponentState(PickerComponent.Minute, newMinuteValues, 0, newMinuteEmptyIndicatorMoved);

            // Reads the old service still held by the property, since the swap happens only at the
            // end.
            var currentValue = TimePickerControlService.GetSelectedTime();
            bool isValidTime = Configuration.TimeFormat == Enums.TimeFormat.TwelveHour ? DateTime.TryParseExact(currentValue, "hh:mm tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime result) :  
                DateTime.TryParseExact(currentValue, "HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out result);

            // The clamp applies only to a non-retrospective entry whose date is today or the
            // configured MaxDate, and whose old time parses. A time that fails to parse, such as
            // one with an empty component, falls through to restoring the old hour and minute.
            if ((!Configuration.IsRetrospective && currentSelectedDate.HasValue && (currentSelectedDate.Value == currentDate || currentSelectedDate.Value == Configuration.MaxDate)) && isValidTime)
            {
                // A time at or after now is pulled back to now. For example, an old 18:30 with
                // local time 14:05 becomes 14:05, or 02 PM with minute 05 in 12-hour format.
                if (result.TimeOfDay >= DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now).TimeOfDay)
                {
                    var hour = DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now).Hour;

                    if (Configuration.TimeFormat == Enums.TimeFormat.TwelveHour)
                    {
                        // Hours 13 to 23 drop by 12 and become PM, 12 stays 12 with PM, and 0 to
                        // 11 stay unchanged as AM.
                        if (hour >= 12)
                        {
                            if (hour > 12)
                            {
                                hour -= 12;
                            }
                            timePickerControlService.UpdateAmPm("PM");
                        }
                        else
                        {
                            timePickerControlService.UpdateAmPm("AM");
                        }
                    }

                    timePickerControlService.UpdateHour(hour.ToString("D2"));
                    timePickerControlService.UpdateMinute(DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now).Minute.ToString("D2"));
                }
                else
                {
                    // An earlier time is kept by reapplying the old hour and minute text.
                    timePickerControlService.UpdateHour(HourValues[HourIndex]);
                    timePickerControlService.UpdateMinute(MinuteValues[MinuteIndex]);
                }
            }
            else
            {
                timePickerControlService.UpdateHour(HourValues[HourIndex]);
                timePickerControlService.UpdateMinute(MinuteValues[MinuteIndex]);
            }

            // Swapped in last, so every read above used the previous service.
            TimePickerControlService = timePickerControlService;
        }
    }
}
