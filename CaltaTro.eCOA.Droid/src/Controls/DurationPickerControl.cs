/*
 * Builds a duration entry row from up to three DigitPickerControl children, for hours, minutes and
 * seconds, each driven by a sub-service of a DurationPickerControlService. The minute picker is
 * always created. Hours and seconds appear only when the service allows them, with a colon between
 * neighbours, so the row reads as minutes, hours:minutes, minutes:seconds or
 * hours:minutes:seconds. Each child's Changed event is forwarded as this control's own change, and
 * the answer text comes from the service rather than from the views.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Widget;
using CaltaTro.eCOA.Droid.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Controls;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using Views = Android.Views;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class DurationPickerControl : PickerControl
    {
        const int ColonMargin = 10;
        const string ColonSeperator = ":";

        private readonly DurationPickerControlService _service;

        /// <summary>
        /// Keeps the children so their Changed handlers can be removed on detach and wired again on
        /// attach.
        /// </summary>
        public List<DigitPickerControl> DigitControls { get; private set; } = new List<DigitPickerControl>();

        public DurationPickerControl(Context context, DurationPickerControlService service) : base(context, service)
        {
            _service = service;
            Initialize();
        }

        public string ControlValue
        {
            get => _service.GetFreeTextAnswer();
            // Assignments are ignored; the value is always built by the service from the child
            // selections.
            set { }
        }

        private void Initialize()
        {
            var layoutParams = new LinearLayout.LayoutParams(Views.ViewGroup.LayoutParams.WrapContent, Views.ViewGroup.LayoutParams.MatchParent);
            LayoutParameters = layoutParams;

            if (_service.HasHourControl)
            {
                var hourPicker = CreateDigitControl(_service.HourControlService);
                hourPicker.Changed += OnDurationControlChanged;
                DigitControls.Add(hourPicker);
                AddView(hourPicker);
                // This colon follows the hour picker, and the colon for seconds is added before
                // the second picker, so a colon never sits at either end of the row.
                AddView(CreateColonLayout());
            }

            var minutePicker = CreateDigitControl(_service.MinuteControlService);
            minutePicker.Changed += OnDurationControlChanged;
            DigitControls.Add(minutePicker);
            AddView(minutePicker);

            if (_service.HasSecondControl)
            {
                AddView(CreateColonLayout());
                var secondPicker = CreateDigitControl(_service.SecondControlService);
                secondPicker.Changed += OnDurationControlChanged;
                DigitControls.Add(secondPicker);
                AddView(secondPicker);
            }
        }

        private void OnDurationControlChanged(object sender, System.EventArgs e)
        {
            SendChanged();
        }

        private DigitPickerControl CreateDigitControl(DigitPickerControlService service)
        {
            // Children get an empty content description.
            DigitPickerControl pickerControl = new DigitPickerControl(Context, service, string.Empty);
            pickerControl.LayoutParameters = new LinearLayout.LayoutParams(Views.ViewGroup.LayoutParams.WrapContent, Views.ViewGroup.LayoutParams.MatchParent);
            pickerControl.SetGravity(Views.GravityFlags.Center);
            return pickerControl;
        }

        private Android.Views.View CreateColonLayout()
        {
            LinearLayout colonLayout = new LinearLayout(Context)
            {
                LayoutParameters = new LinearLayout.LayoutParams(Views.ViewGroup.LayoutParams.WrapContent, Views.ViewGroup.LayoutParams.MatchParent)
                {
                    Gravity = Views.GravityFlags.Center,
                    LeftMargin = ColonMargin,
                    RightMargin = ColonMargin,
                }
            };
            // The colon text gets the same margin value as the layout that wraps it.
            colonLayout.AddView(GetTextSeparator(ColonSeperator, null, null, ColonMargin, Views.GravityFlags.Center));

            return colonLayout;
        }

        protected override void OnDetachedFromWindow()
        {
            // Unsubscribing on detach stops the children from calling into this control while it
            // is off screen.
            foreach (var CCC in DigitControls)
            {
                CCC.Changed -= OnDurationControlChanged;
            }
            base.OnDetachedFromWindow();
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            foreach (var CCC in DigitControls)
            {
                // Removing before adding keeps one subscription per child. The constructor already
                // subscribed once, and without the removal an attach would add a second.
                CCC.Changed -= OnDurationControlChanged;
                CCC.Changed += OnDurationControlChanged;
            }
        }
    }
}
