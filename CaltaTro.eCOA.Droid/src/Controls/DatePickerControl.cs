/*
 * Builds a horizontal row of wheel pickers whose parts depend on the configured DateFormat. The
 * pickers stay in step with a DatePickerControlService, which holds the value lists, the selected
 * indexes and the assembled date. Initialize generates each part's view id just before creating
 * that picker, so the stored ids match the views. Every picker's value change goes to
 * OnValueChange. That method updates the service, reloads any lists the service marks as stale,
 * and then raises SendChanged. ControlValue reads the selected date back from the service.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using CaltaTro.eCOA.Droid.Controls.Base;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Controls;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Controls.Configurations;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class DatePickerControl : PickerControl, NumberPicker.IOnValueChangeListener
    {
        private const int monthPickerWidth = 350;

        private DatePickerControlService service;
        private int dayPickerId;
        private int monthPickerId;
        private int yearPickerId;

        public DatePickerControl(Context context, DatePickerControlService datePickerControlService) : base(context, datePickerControlService)
        {
            service = datePickerControlService;
            ContentDescription = "DatePickerControl";
            Initialize();
        }

        void Initialize()
        {
            // Sized to its content horizontally. A DateFormat outside the four cases leaves this
            // wrapper empty, and it is still added.
            LinearLayout innerWrapper = new LinearLayout(Context)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.MatchParent),
            };

            switch (service.Configuration.DateFormat)
            {
                case DateFormat.DDMMMMYYYY:
                    // Each id is generated before its picker is built, because the picker
                    // factories pass the id field to GetNumberPicker and OnValueChange later
                    // matches on it.
                    dayPickerId = View.GenerateViewId();
                    innerWrapper.AddView(DayPicker());
                    monthPickerId = View.GenerateViewId();
                    innerWrapper.AddView(MonthPicker());
                    yearPickerId = View.GenerateViewId();
                    innerWrapper.AddView(YearPicker());
                    break;
                case DateFormat.MMMMYYYY:
                    monthPickerId = View.GenerateViewId();
                    innerWrapper.AddView(MonthPicker());
                    yearPickerId = View.GenerateViewId();
                    innerWrapper.AddView(YearPicker());
                    break;
                case DateFormat.MMMM:
                    monthPickerId = View.GenerateViewId();
                    innerWrapper.AddView(MonthPicker());
                    break;
                case DateFormat.YYYY:
                    yearPickerId = View.GenerateViewId();
                    innerWrapper.AddView(YearPicker());
                    break;
            }

            AddView(innerWrapper);
        }

        #region NumberPicker.OnValueChangeListener

        public void OnValueChange(NumberPicker picker, int oldVal, int newVal)
        {
            // Routing is by view id. Any picker that matches neither the day id nor the month id
            // is treated as the year picker.
            if (picker.Id == dayPickerId)
            {
                service.UpdateDay(newVal);
            }
            else if (picker.Id == monthPickerId)
            {
                service.UpdateMonth(newVal);
            }
            else
            {
                service.UpdateYear(newVal);
            }

            // In the day-month-year format, the day list is reloaded after every change, whichever
            // part changed, rather than only when a flag is set.
            if (service.Configuration.DateFormat == DateFormat.DDMMMMYYYY)
            {
                SetNumberPickerValues(FindViewById<InfinitePicker>(dayPickerId), service.DayValues, service.DayIndex);
                FindViewById<InfinitePicker>(dayPickerId).UpdateModels(service.DayValues);
            }

            // The month and year lists are reloaded only when the service flags them. The flag is
            // cleared here, so the next change skips the reload unless the service sets it again.
            if (service.RefreshMonthValues)
            {
                SetNumberPickerValues(FindViewById<InfinitePicker>(monthPickerId), service.MonthValues, service.MonthIndex);
                FindViewById<InfinitePicker>(monthPickerId).UpdateModels(service.MonthValues);
                service.RefreshMonthValues = false;
            }

            if (service.RefreshYearValues)
            {
                SetNumberPickerValues(FindViewById<InfinitePicker>(yearPickerId), service.YearValues, service.YearIndex);
                FindViewById<InfinitePicker>(yearPickerId).UpdateModels(service.YearValues);
                service.RefreshYearValues = false;
            }

            // Raised last, after every picker shows the service state, so a listener reading
            // ControlValue gets the updated date.
            SendChanged();
        }
        #endregion

        public string ControlValue { get => service.GetSelectedDate(); set { } }

        #region NumberPickerMethods

        InfinitePicker MonthPicker()
        {
            // Only the month picker gets a fixed width, 350, with the base margin on both sides.
            // The day and year pickers pass null and take whatever sizing GetNumberPicker applies.
            LinearLayout.LayoutParams monthLayoutParams = new LinearLayout.LayoutParams(monthPickerWidth, LayoutParams.MatchParent)
            {
                LeftMargin = defaultLayoutMargin,
                RightMargin = defaultLayoutMargin
            };

            InfinitePicker monthPicker = GetNumberPicker(this, monthPickerId, service.MonthValues, service.MonthIndex, monthLayoutParams, monthPickerControlIdentifier);
            // OnValueChange tells pickers apart by the id given to GetNumberPicker, so
            // monthPickerId must already be set when this runs.
            monthPicker.didValueChanged += OnValueChange;

            return monthPicker;
        }

        InfinitePicker YearPicker()
        {
            InfinitePicker yearPicker = GetNumberPicker(this, yearPickerId, service.YearValues, service.YearIndex, null, yearPickerControlIdentifier);
            yearPicker.didValueChanged += OnValueChange;

            return yearPicker;
        }

        InfinitePicker DayPicker()
        {
            InfinitePicker dayPicker = GetNumberPicker(this, dayPickerId, service.DayValues, service.DayIndex, null, dayPickerControlIdentifier);
            dayPicker.didValueChanged += OnValueChange;

            return dayPicker;
        }
        #endregion
    }
}
