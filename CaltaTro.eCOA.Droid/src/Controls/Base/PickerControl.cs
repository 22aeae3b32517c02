/*
 * Base layout for date and time picker controls; it builds themed InfinitePicker wheels and text
 * separators with shared defaults. GetNumberPicker configures a wrapping picker, loads its values
 * through SetNumberPickerValues and attaches the caller's listener. Subclasses call SendChanged to
 * raise Changed. Text size and picker style depend on AppHelper.SiteBased, and two exported
 * methods let Java callers read the service's free-text answer and the device time.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.Interop;
using CaltaTro.eCOA.Mobile.Shared.Controls;
using CaltaTro.eCOA.Mobile.Shared.Helpers;

namespace CaltaTro.eCOA.Droid.Controls.Base
{
    public class PickerControl : LinearLayout, Interfaces.IYPrimeEventControl
    {
        public const string dayPickerControlIdentifier = "DayPicker";
        public const string monthPickerControlIdentifier = "MonthPicker";
        public const string yearPickerControlIdentifier = "YearPicker";
        public const string hourPickerControlIdentifier = "HHPicker";
        public const string minutePickerControlIdentifier = "MMPicker";
        public const string ampmPickerControlIdentifier = "AMPMPicker";
        private readonly PickerServiceBase serviceBase;
        /// <summary>
        /// This is a color resource id, not a color value. GetTextSeparator resolves it to ARGB
        /// only when no color is passed.
        /// </summary>
        internal int defaultTextColor = Resource.Color.text_color_gray;
        /// <summary>
        /// Read once per instance: 24 when site based and 42 otherwise. Separators use it when no
        /// size is given.
        /// </summary>
        internal int defaultTextSize = AppHelper.SiteBased ? 24 : 42;
        internal int defaultLayoutMargin = 50;

        public PickerControl(Context context, PickerServiceBase service) : base(context)
        {
            SetGravity(GravityFlags.Center);
            serviceBase = service;
        }

        public event EventHandler Changed;

        public void SendChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Displayed values are cleared before the range changes, because NumberPicker checks its
        /// displayed array against MinValue..MaxValue; this way the old array is never paired with
        /// a range it does not cover. The index must lie between 0 and values.Length - 1.
        /// </summary>
        internal void SetNumberPickerValues(InfinitePicker picker, string[] values, int index)
        {
            picker.SetDisplayedValues(null);
            picker.MinValue = 0;
            picker.MaxValue = values.Length - 1;
            picker.SetDisplayedValues(values);
            picker.Value = index;
        }

        internal Android.Views.ContextThemeWrapper SetPickerTextColorAndSize(Context context)
        {
            var style = AppHelper.SiteBased ? Resource.Style.PickerNumbers : Resource.Style.PickerNumbersDeco;
            return new Android.Views.ContextThemeWrapper(context, style);
        }

        internal InfinitePicker GetNumberPicker(NumberPicker.IOnValueChangeListener listener, int id, string[] values, int index, LayoutParams layoutParams = null, string contentDescription = null)
        {
            layoutParams = layoutParams ?? new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
            // BlockDescendants keeps the picker's inner text field from taking focus, so values
            // change only through the wheel. The listener is attached after the starting index has
            // been applied.
            var picker = new InfinitePicker(SetPickerTextColorAndSize(Context), values)
            {
                Id = id,
                WrapSelectorWheel = true,
                DescendantFocusability = DescendantFocusability.BlockDescendants,
                LayoutParameters = layoutParams,
                ContentDescription = contentDescription
            };

            SetNumberPickerValues(picker, values, index);
            picker.SetOnValueChangedListener(listener);

            return picker;
        }

        internal TextView GetTextSeparator(string separator, int? textSize = null, int? textColor = null, int? layoutMargin = null, GravityFlags gravity = GravityFlags.CenterVertical)
        {
            // Each null argument falls back to the instance default. For example,
            // GetTextSeparator(":") on a non-site build yields size 42 text with 50 px margins on
            // both sides.
            var size = textSize ?? defaultTextSize;
            var color = textColor ?? Context.Resources.GetColor(defaultTextColor).ToArgb();
            var margin = layoutMargin ?? defaultLayoutMargin;

            var textView = new TextView(Context)
            {
                Text = separator,
                TextSize = size
            };

            textView.LayoutParameters = new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent)
            {
                Gravity = gravity,
                LeftMargin = margin,
                RightMargin = margin
            };
            textView.SetTextColor(new Color(color));
            return textView;
        }

        [Export("GetPickerFreeTextAnswer")]
        public string GetPickerFreeTextAnswer()
        {
            return serviceBase.GetFreeTextAnswer();
        }

        /// <summary>
        /// Formats the helper's time-zone-adjusted current time with DateTime's default ToString
        /// format for the current culture.
        /// </summary>
        [Export("CurrentDeviceDateTime")]
        public string CurrentDeviceDateTime()
        {
            return DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now).ToString();
        }
    }
}
