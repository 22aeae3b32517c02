/*
 * Builds a time entry row from an hour picker, a colon and a minute picker, plus a blank separator
 * and an AM/PM picker in twelve-hour format, all driven by a TimePickerControlService. Every
 * scroll on any of them goes through OnValueChange. That method updates the service and then
 * reloads each picker from the service's lists and indexes, so a choice in one picker is reflected
 * in what the others show. The answer is always read as a 24-hour time string, whatever the
 * display format.
 */
using Android.Content;
using Android.Widget;

using CaltaTro.eCOA.Droid.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Controls;
using CaltaTro.eCOA.Mobile.Shared.Controls.Enums;
using CaltaTro.eCOA.Mobile.Shared.Helpers;

using Views = Android.Views;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class TimePickerControl : PickerControl, NumberPicker.IOnValueChangeListener
    {
        private TimePickerControlService service;
        private int hourPickerId;
        private int minutePickerId;
        /// <summary>
        /// Left at its default in 24-hour format, where no AM/PM picker is built.
        /// </summary>
        private int ampmPickerId;

        public TimePickerControl(Context context, TimePickerControlService timePickerControlService) : base(context, timePickerControlService)
        {
            service = timePickerControlService;

            ContentDescription = "TimePickerControl";

            Initialize();
        }

        private void Initialize()
        {
            var linearLayout = new LinearLayout(Context)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(Views.ViewGroup.LayoutParams.WrapContent, Views.ViewGroup.LayoutParams.WrapContent)
            };

            // Each id is generated just before its picker is built, because the builder methods
            // read the id field.
            hourPickerId = Views.View.GenerateViewId();
            linearLayout.AddView(HourPicker());
            linearLayout.AddView(GetTextSeparator(":", null, null, null, Android.Views.GravityFlags.CenterVertical));

            minutePickerId = Views.View.GenerateViewId();
            linearLayout.AddView(MinutePicker());

            if (service.Configuration.TimeFormat == TimeFormat.TwelveHour)
            {
                linearLayout.AddView(GetTextSeparator(" ", null, null, null, Android.Views.GravityFlags.CenterVertical));
                ampmPickerId = Views.View.GenerateViewId();
                linearLayout.AddView(AmPmPicker());
            }

            this.AddView(linearLayout);
        }

        public void OnValueChange(NumberPicker picker, int oldVal, int newVal)
        {
            // Any picker that is not the hour or minute picker is treated as AM/PM. In 24-hour
            // format only those two pickers exist.
            if (picker.Id == hourPickerId)
            {
                service.UpdateHour(newVal);
            }
            else if (picker.Id == minutePickerId)
            {
                service.UpdateMinute(newVal);
            }
            else
            {
                service.UpdateAmPm(newVal);
            }

            // The AM/PM picker is reloaded first, then hours and minutes, so each one shows the
            // service's state after the update above.
            if (service.Configuration.TimeFormat == TimeFormat.TwelveHour)
            {
                SetNumberPickerValues(FindViewById<InfinitePicker>(ampmPickerId), service.AmPmValues, service.AmPmIndex);
                FindViewById<InfinitePicker>(ampmPickerId).UpdateModels(service.AmPmValues);
            }

            SetNumberPickerValues(FindViewById<InfinitePicker>(hourPickerId), service.HourValues, service.HourIndex);
            FindViewById<InfinitePicker>(hourPickerId).UpdateModels (service.HourValues);

            SetNumberPickerValues(FindViewById<InfinitePicker>(minutePickerId), service.MinuteValues, service.MinuteIndex);
            FindViewById<InfinitePicker>(minutePickerId).UpdateModels(service.MinuteValues);

            // The lists were already pushed just above. The refresh flags are cleared after this
            // reload so the next event does not repeat it.
            if (service.RefreshMinuteValues)
            {
                SetNumberPickerValues(FindViewById<InfinitePicker>(minutePickerId), service.MinuteValues, service.MinuteIndex);
                service.RefreshMinuteValues = false;
                FindViewById<InfinitePicker>(minutePickerId).UpdateModels(service.MinuteValues);
            }

            if (service.RefreshHourValues)
            {
                SetNumberPickerValues(FindViewById<InfinitePicker>(hourPickerId), service.HourValues, service.HourIndex);
                service.RefreshHourValues = false;
                FindViewById<InfinitePicker>(hourPickerId).UpdateModels(service.HourValues);
            }

            SendChanged();
        }

        private InfinitePicker HourPicker()
        {
            var picker = GetNumberPicker(this, hourPickerId, service.HourValues, service.HourIndex, null, hourPickerControlIdentifier);
            return AddValueChangedEvent(picker);
        }

        private InfinitePicker MinutePicker()
        {
            var picker = GetNumberPicker(this, minutePickerId, service.MinuteValues, service.MinuteIndex, null, minutePickerControlIdentifier);
            return AddValueChangedEvent(picker);
        }

        private InfinitePicker AmPmPicker()
        {
            var picker = GetNumberPicker(this, ampmPickerId, service.AmPmValues, service.AmPmIndex, null, ampmPickerControlIdentifier);
            return AddValueChangedEvent(picker);
        }

        /// <summary>
        /// All three builders go through here, so each picker reports scrolls to the same
        /// OnValueChange.
        /// </summary>
        private InfinitePicker AddValueChangedEvent(InfinitePicker picker)
        {
            picker.didValueChanged += OnValueChange;
            return picker;
        }

        public string ControlValue
        {
            // The setter ignores assignments; the value is always the service's time in 24-hour
            // form.
            get => service.GetSelectedTimeIn24HourFormat();
            set { }
        }
    }
}
