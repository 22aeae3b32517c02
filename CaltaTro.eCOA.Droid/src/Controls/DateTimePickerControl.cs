/*
 * Shows a date and time picker built from number pickers: day, month and year, then hour and
 * minute, plus AM/PM for twelve-hour time. Their values and selected indices all come from the
 * DateTimePickerControlService. Initialize generates a view id for each picker just before
 * creating it, because each factory reads its id field; OnValueChange later uses those ids to tell
 * which picker moved. Each change is pushed to the date or time sub-service, the affected pickers
 * are reloaded from the service, and SendChanged is raised. ControlValue reads the combined
 * selection back from the service.
 */
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using CaltaTro.eCOA.Droid.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Controls;
using CaltaTro.eCOA.Mobile.Shared.Controls.Enums;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class DateTimePickerControl : PickerControl, NumberPicker.IOnValueChangeListener
    {
        /// <summary>
        /// Fixed pixel width for the month picker only; the other pickers pass null layout
        /// parameters to GetNumberPicker.
        /// </summary>
        private const int monthPickerWidth = 350;
        /// <summary>
        /// Top margin, in pixels, that separates the time row from the date row.
        /// </summary>
        private const int timeTopMargin = 60;

        private readonly DateTimePickerControlService service;

        /// <summary>
        /// View ids assigned in Initialize; ampmPickerId stays 0 in twenty-four-hour mode, where no
        /// AM/PM picker is created.
        /// </summary>
        private int dayPickerId;
        private int monthPickerId, yearPickerId;
        private int hourPickerId, minutePickerId, ampmPickerId;

        public DateTimePickerControl(Context context, DateTimePickerControlService dateTimePickerControlService) : base(context, dateTimePickerControlService)
        {
            service = dateTimePickerControlService;
            ContentDescription = "DateTimePickerControl";
            Initialize();
        }

        private void Initialize()
        {
            // Vertical outer layout with the date row on top and the time row below it.
            LinearLayout pickerControlWrapper = new LinearLayout(Context) 
            {
                Orientation = Orientation.Vertical
            };
            pickerControlWrapper.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

            LinearLayout datePickersWrapper = new LinearLayout(Context) 
            {
                Orientation = Orientation.Horizontal
            };
            datePickersWrapper.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent);
            // Each id is generated before its factory runs, since the factory passes the field to
            // GetNumberPicker; reversing the two lines would create the picker with id 0.
            dayPickerId = Android.Views.View.GenerateViewId();
            datePickersWrapper.AddView(DayPicker());
            monthPickerId = Android.Views.View.GenerateViewId();
            datePickersWrapper.AddView(MonthPicker());
            yearPickerId = Android.Views.View.GenerateViewId();
            datePickersWrapper.AddView(YearPicker());

            LinearLayout timePickersWrapper = new LinearLayout(Context) 
            {
                Orientation = Orientation.Horizontal
            };
            timePickersWrapper.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            {
                Gravity = GravityFlags.Center,
                TopMargin = timeTopMargin
            };

            hourPickerId = Android.Views.View.GenerateViewId();
            timePickersWrapper.AddView(HourPicker());
            // Colon separator between hour and minute, centred vertically.
            timePickersWrapper.AddView(GetTextSeparator(":", null, null, null, GravityFlags.CenterVertical));
            minutePickerId = Android.Views.View.GenerateViewId();
            timePickersWrapper.AddView(MinutePicker());

            // The AM/PM picker and its spacer are added only for twelve-hour time; OnValueChange
            // repeats this check before looking that picker up.
            if(service.Configuration.TimeFormat == TimeFormat.TwelveHour)
            {
                timePickersWrapper.AddView(GetTextSeparator(" ", null, null, null, GravityFlags.CenterVertical));
                ampmPickerId = Android.Views.View.GenerateViewId();
                timePickersWrapper.AddView(AmPmPicker());
            }

            pickerControlWrapper.AddView(datePickersWrapper);
            pickerControlWrapper.AddView(timePickersWrapper);
            AddView(pickerControlWrapper);
        }

        private InfinitePicker MonthPicker()
        {
            LinearLayout.LayoutParams monthPickerLayoutParams = new LinearLayout.LayoutParams(monthPickerWidth, ViewGroup.LayoutParams.MatchParent)
            {
                LeftMargin = defaultLayoutMargin,
                RightMargin = defaultLayoutMargin
            };
            // Only the month picker gets explicit layout parameters, with the default margin on
            // both sides.
            InfinitePicker picker = GetNumberPicker(this, monthPickerId, service.DatePickerControlService.MonthValues, service.DatePickerControlService.MonthIndex, monthPickerLayoutParams, monthPickerControlIdentifier);
            return AddValueChangedEvent(picker);
        }

        private InfinitePicker YearPicker()
        {
            InfinitePicker picker = GetNumberPicker(this, yearPickerId, service.DatePickerControlService.YearValues, service.DatePickerControlService.YearIndex, null, yearPickerControlIdentifier);
            return AddValueChangedEvent(picker);
        }

        private InfinitePicker DayPicker()
        {
            InfinitePicker picker = GetNumberPicker(this, dayPickerId, service.DatePickerControlService.DayValues, service.DatePickerControlService.DayIndex, null, dayPickerControlIdentifier);
            return AddValueChangedEvent(picker);
        }

        private InfinitePicker HourPicker()
        {
            InfinitePicker picker = GetNumberPicker(this, hourPickerId, service.TimePickerControlService.HourValues, service.TimePickerControlService.HourIndex, null, hourPickerControlIdentifier);
            return AddValueChangedEvent(picker);
        }

        private InfinitePicker MinutePicker()
        {
            InfinitePicker picker = GetNumberPicker(this, minutePickerId, service.TimePickerControlService.MinuteValues, service.TimePickerControlService.MinuteIndex, null, minutePickerControlIdentifier);
            return AddValueChangedEvent(picker);
        }

        private InfinitePicker AmPmPicker()
        {
            InfinitePicker picker = GetNumberPicker(this, ampmPickerId, service.TimePickerControlService.AmPmValues, service.TimePickerControlService.AmPmIndex, null, ampmPickerControlIdentifier);
            return AddValueChangedEvent(picker);
        }

        /// <summary>
        /// Every picker routes didValueChanged to OnValueChange, so a single handler serves all of
        /// them.
        /// </summary>
        private InfinitePicker AddValueChangedEvent(InfinitePicker picker)
        {
            picker.didValueChanged += OnValueChange;
            return picker;
        }

        /// <summary>
        /// Dispatches on the picker's view id. A day, month or year change sets dayChanged, which
        /// later decides whether the date pickers are reloaded; hour, minute and AM/PM changes
        /// update only the time sub-service.
        /// </summary>
        public new void OnValueChange(NumberPicker picker, int oldVal, int newVal)
        {
            bool dayChanged = false;

            if(picker.Id == dayPickerId)
            {
                service.DatePickerControlService.UpdateDay(newVal);
                dayChanged = true;
            }
            else if(picker.Id == monthPickerId)
            {
                service.DatePickerControlService.UpdateMonth(newVal);
                dayChanged = true;
            }
            else if(picker.Id == yearPickerId)
            {
                service.DatePickerControlService.UpdateYear(newVal);
                dayChanged = true;
            }
            else if(picker.Id == hourPickerId)
            {
                service.TimePickerControlService.UpdateHour(newVal);
            }
            else if(picker.Id == minutePickerId)
            {
                service.TimePickerControlService.UpdateMinute(newVal);
            }
            else if(picker.Id == ampmPickerId)
            {
                service.TimePickerControlService.UpdateAmPm(newVal);
            }

            // The time pickers are reloaded after every change, whichever picker moved, so they
            // always show the values and indices the service currently holds. Each picker gets
            // both SetNumberPickerValues and UpdateModels with the same list.
            if (service.Configuration.TimeFormat == TimeFormat.TwelveHour)
            {
                SetNumberPickerValues(FindViewById<InfinitePicker>(ampmPickerId), service.TimePickerControlService.AmPmValues, service.TimePickerControlService.AmPmIndex);
                FindViewById<InfinitePicker>(ampmPickerId).UpdateModels(service.TimePickerControlService.AmPmValues);
            }

            SetNumberPickerValues(FindViewById<InfinitePicker>(hourPickerId), service.TimePickerControlService.HourValues, service.TimePickerControlService.HourIndex);
            FindViewById<InfinitePicker>(hourPickerId).UpdateModels(service.TimePickerControlService.HourValues);
            SetNumberPickerValues(FindViewById<InfinitePicker>(minutePickerId), service.TimePickerControlService.MinuteValues, service.TimePickerControlService.MinuteIndex);
            FindViewById<InfinitePicker>(minutePickerId).UpdateModels(service.TimePickerControlService.MinuteValues);
            
            // Day values are reloaded after any day, month or year change; the month and year
            // lists are reloaded only when the service has set their refresh flags.
            if (dayChanged)
            {
                SetNumberPickerValues(FindViewById<InfinitePicker>(dayPickerId), service.DatePickerControlService.DayValues, service.DatePickerControlService.DayIndex);
                FindViewById<InfinitePicker>(dayPickerId).UpdateModels(service.DatePickerControlService.DayValues);

                if (service.DatePickerControlService.RefreshMonthValues)
                {
                    SetNumberPickerValues(FindViewById<InfinitePicker>(monthPickerId), service.DatePickerControlService.MonthValues, service.DatePickerControlService.MonthIndex);
                    // The flag is cleared once it is consumed, so the month list is not rebuilt
                    // again until the service sets it.
                    service.DatePickerControlService.RefreshMonthValues = false;
                    FindViewById<InfinitePicker>(monthPickerId).UpdateModels(service.DatePickerControlService.MonthValues);
                }

                if (service.DatePickerControlService.RefreshYearValues)
                {
                    SetNumberPickerValues(FindViewById<InfinitePicker>(yearPickerId), service.DatePickerControlService.YearValues, service.DatePickerControlService.YearIndex);
                    // The year list uses the same consume-and-clear handling.
                    service.DatePickerControlService.RefreshYearValues = false;
                    FindViewById<InfinitePicker>(yearPickerId).UpdateModels(service.DatePickerControlService.YearValues);
                }
            }

            // Raised after every value change, once the pickers have been refreshed.
            SendChanged();
        }

        /// <summary>
        /// Reads the current selection from the service as a string; assignments are ignored.
        /// </summary>
        public string ControlValue
        {
            get
            {
                return service.GetSelectedDateTime();
            }
            set
            {
            }
        }
    }
}
