/*
 * Draws a numeric rating scale as a centred row of buttons, one for each integer from MinValue to
 * MaxValue, with optional anchor labels and chevron icons under the first and last button. Button
 * width is computed once in the constructor and drives every other size: the row width, the label
 * width limits and the icon padding. Buttons and ButtonValues are both keyed by generated view id
 * and are filled together as buttons are created. Button_Click uses them to toggle the single
 * selection stored in the service and raises Changed. Several Java-exported methods report the
 * selection and configuration as strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using CaltaTro.eCOA.Droid.Extensions;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Droid.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Controls;
using CaltaTro.eCOA.Mobile.Shared.Helpers;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class NumericRatingScaleControl : RelativeLayout, IYPrimeEventControl
    {
        private readonly NumericRatingScaleControlService service;

        /// <summary>
        /// Set once in the constructor before Initialize runs, since the button, label and icon
        /// sizes all read it.
        /// </summary>
        private int ButtonWidth { get; }

        public event EventHandler Changed;

        /// <summary>
        /// Maps view id to button and is used to restyle a button when the selection changes.
        /// </summary>
        private Dictionary<int, Button> Buttons { get; } = new Dictionary<int, Button>();

        /// <summary>
        /// Maps view id to scale value; Button_Click and NrsSelectedButton find an id from a value
        /// by scanning this map.
        /// </summary>
        private Dictionary<int, int> ButtonValues { get; } = new Dictionary<int, int>();

        public NumericRatingScaleControl(Context context, NumericRatingScaleControlService nrsService) : base(context)
        {
            ContentDescription = "NumericRatingScaleControl";
            service = nrsService;
            ButtonWidth = GetButtonWidth();
            Initialize();
        }

        private void Initialize()
        {
            int nrsControlWrapperId = Android.Views.View.GenerateViewId();
            int nrsControlId = Android.Views.View.GenerateViewId();

            RelativeLayout nrsControlWrapper = new RelativeLayout(new ContextThemeWrapper(Context, Resource.Style.voice_NRSControlWrapper)) 
            {
                Id = nrsControlWrapperId
            };

            LinearLayout nrsControl = new LinearLayout(new ContextThemeWrapper(Context, Resource.Style.voice_NRSControl)) 
            {
                Orientation = Orientation.Horizontal
            };

            nrsControl.Id = nrsControlId;

            // The range is inclusive: MinValue 0 and MaxValue 10 give 11 buttons.
            for (int buttonValue = service.Configuration.MinValue; buttonValue <= service.Configuration.MaxValue; buttonValue++)
            {
                nrsControl.AddView(CreateNumericRatedScaleButton(buttonValue));
            }

            nrsControlWrapper.AddView(nrsControl);
            ((RelativeLayout.LayoutParams)nrsControl.LayoutParameters).AddRule(LayoutRules.CenterHorizontal, nrsControlWrapperId);

            if (!string.IsNullOrEmpty(service.Configuration.MinValueText))
            {
                AddMinIconAndText(nrsControlWrapper, nrsControlId);
            }

            if (!string.IsNullOrEmpty(service.Configuration.MaxValueText))
            {
                AddMaxIconAndText(nrsControlWrapper, nrsControlId);
            }

            AddView(nrsControlWrapper);
            ((RelativeLayout.LayoutParams)nrsControlWrapper.LayoutParameters).AddRule(LayoutRules.CenterHorizontal);
        }

        /// <summary>
        /// Half the total width of the button row, used as the upper limit for each anchor label's
        /// width. With 11 buttons of 85 px this is 85 * 11 / 2 = 467, using integer division.
        /// </summary>
        int HalfControlWidth => ButtonWidth*(service.Configuration.MaxValue - service.Configuration.MinValue + 1) / 2; 

        private void AddMinIconAndText(RelativeLayout nrsControlWrapper, int nrsControlId)
        {
            int minIconId = Android.Views.View.GenerateViewId();
            TextView minIcon = CreateMinMaxIcon(minIconId, GravityFlags.Left);
            // Left padding centres the icon under the first button, whose start edge the icon
            // aligns to.
            minIcon.SetPadding(GetMinMaxIconPadding(minIcon), 0, 0, 0);

            TextView minText = new TextView(new ContextThemeWrapper(Context, Resource.Style.voice_NRSText))
            {
                ContentDescription = "Min text"
            };
            minText.SetTextViewProperties(service.Configuration.MinValueText, 16f, true);

            nrsControlWrapper.AddView(minIcon);
            RelativeLayout.LayoutParams minIconLayoutParams = (RelativeLayout.LayoutParams)minIcon.LayoutParameters;
            minIconLayoutParams.AddRule(LayoutRules.AlignStart, nrsControlId);
            minIconLayoutParams.AddRule(LayoutRules.Below, nrsControlId);

            nrsControlWrapper.AddView(minText);
            // A zero measure spec is unspecified, so MeasuredWidth is the text's natural,
            // unconstrained width.
            minText.Measure(0, 0);
            int textWidth = minText.MeasuredWidth;

            // Clamps the label width to at least one button and at most HalfControlWidth. With 85
            // px buttons, a 40 px text gets 85 and a 600 px text gets 467.
            int tmpWidth = textWidth <= ButtonWidth ? ButtonWidth : textWidth;
            int minTextWidth = tmpWidth > HalfControlWidth ? HalfControlWidth : tmpWidth;
            RelativeLayout.LayoutParams minTextLayoutParams = new RelativeLayout.LayoutParams(minTextWidth, ViewGroup.LayoutParams.WrapContent);
            minTextLayoutParams.AddRule(LayoutRules.AlignStart, minIconId);
            minTextLayoutParams.AddRule(LayoutRules.Below, minIconId);
            minText.LayoutParameters = minTextLayoutParams;
        }

        private void AddMaxIconAndText(RelativeLayout nrsControlWrapper, int nrsControlId)
        {
            int maxIconId = Android.Views.View.GenerateViewId();
            TextView maxIcon = CreateMinMaxIcon(maxIconId, GravityFlags.Right);
            // Right padding mirrors the min icon, so this icon sits centred under the last button.
            maxIcon.SetPadding(0, 0, GetMinMaxIconPadding(maxIcon), 0);

            nrsControlWrapper.AddView(maxIcon);
            RelativeLayout.LayoutParams maxIconLayoutParams = (RelativeLayout.LayoutParams)maxIcon.LayoutParameters;
            maxIconLayoutParams.AddRule(LayoutRules.AlignEnd, nrsControlId);
            maxIconLayoutParams.AddRule(LayoutRules.Below, nrsControlId);

            TextView maxText = new TextView(new ContextThemeWrapper(Context, Resource.Style.voice_NRSText))
            {
                ContentDescription = "Max text"
            };
            maxText.SetTextViewProperties(service.Configuration.MaxValueText, 16f, true);

            nrsControlWrapper.AddView(maxText);
            maxText.Measure(0, 0);
            int textWidth = maxText.MeasuredWidth;

            // Same clamp as the min label: at least ButtonWidth, at most HalfControlWidth.
            int tmpWidth = textWidth <= ButtonWidth ? ButtonWidth : textWidth;
            int maxTextWidth = tmpWidth > HalfControlWidth ? HalfControlWidth : tmpWidth;
            RelativeLayout.LayoutParams maxTextLayoutParams = new RelativeLayout.LayoutParams(maxTextWidth, ViewGroup.LayoutParams.WrapContent);
            maxTextLayoutParams.AddRule(LayoutRules.AlignEnd, maxIconId);
            maxTextLayoutParams.AddRule(LayoutRules.Below, maxIconId);
            maxText.LayoutParameters = maxTextLayoutParams;
        }

        private TextView CreateMinMaxIcon(int id, GravityFlags gravity)
        {
            return new TextView(new ContextThemeWrapper(Context, Resource.Style.voice_NRSText))
            {
                Id = id,
                Text = ResourceHelper.GetResourceString("FAChevronUp", Resources),
                TextSize = 16f,
                Typeface = FontAwesomeHelper.FontFamily(Context.Assets),
                Gravity = gravity,
                ContentDescription = "Carot"
            };
        }

        private void SelectButton(int id)
        {
            SelectButton(Buttons[id]);
        }

        private void SelectButton(Button button)
        {
            button.SetTextColor(Color.White);
            button.SetBackgroundResource(Resource.Drawable.nrsButtonActive);
        }

        private void DeSelectButton(int id)
        {
            DeSelectButton(Buttons[id]);
        }

        private void DeSelectButton(Button button)
        {
            button.SetBackgroundResource(Resource.Drawable.nrsButtonStandard);
            button.SetTextColor(ResourceHelper.GetResourceColor(Resources, Resource.Color.voice_blue));
        }

        /// <summary>
        /// Toggles a single selection. If a value is already selected, its button is found by value
        /// and restyled as unselected. Pressing that same button again clears the service value and
        /// returns without raising Changed. Otherwise the pressed button is selected, its value is
        /// stored, and Changed is raised.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            var viewId = ((Button)sender).Id;

            if (service.SelectedValue != null)
            {
                var oldId = ButtonValues.FirstOrDefault(b => b.Value == service.SelectedValue.Value).Key;
                DeSelectButton(oldId);
                if (oldId == viewId)
                {
                    service.SelectedValue = null;
                    return;
                }
            }

            SelectButton(viewId);
            service.SelectedValue = ButtonValues[viewId];

            Changed?.Invoke(sender, e);
        }

        private Button CreateNumericRatedScaleButton(int value)
        {
            int id = Android.Views.View.GenerateViewId();

            // Width is the shared ButtonWidth and height is a fixed 100 pixels; the text size is
            // set in dip.
            var button = new Button(Context)
            {
                Id = id,
                LayoutParameters = new LinearLayout.LayoutParams(ButtonWidth, 100),
                Text = value.ToString(),
                Gravity = GravityFlags.Center,
                ContentDescription = value.ToString()
            };
            button.SetTextSize(ComplexUnitType.Dip, 17f);
            button.SetPadding(0, 0, 0, 0);
            button.Click += Button_Click;

            // Styles the button from the service's current SelectedValue, so a value chosen
            // earlier shows as selected when the control is created.
            if (service.SelectedValue == value)
            {
                SelectButton(button);
            }
            else
            {
                DeSelectButton(button);
            }

            // Both maps get the same key, so every id in Buttons also has a value in ButtonValues.
            Buttons.Add(id, button);
            ButtonValues.Add(id, value);

            return button;
        }

        private int GetMinMaxIconPadding(TextView icon)
        {
            icon.Measure(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            var iconSize = icon.MeasuredWidth;
            // Offset from the button edge that centres the icon. An 85 px button and a 30 px icon
            // give 42 - 15 = 27, using integer division.
            return (ButtonWidth/2) - (iconSize/2);
        }

        /// <summary>
        /// Splits a maximum row width evenly among the buttons, rounds each share to a multiple of
        /// 5 and caps it. With 11 buttons, 960 / 55 = 17.45 rounds to 17, times 5 is 85. With 5
        /// buttons, 960 / 25 = 38.4 gives 190, which is capped to 160. Site-based mode uses 1100
        /// and 180 instead, and Math.Round rounds exact halves to even.
        /// </summary>
        private int GetButtonWidth()
        {
            var totalButtons = (service.Configuration.MaxValue - service.Configuration.MinValue) + 1;
            int maxWidth = 960;
            int controlWidth = 160;

            if (AppHelper.SiteBased)
            {
                maxWidth = 1100;
                controlWidth = 180;
            }

            var totalWidth = (int)(Math.Round((maxWidth / (totalButtons * 5.0)), 0) * 5);
            if (totalWidth > controlWidth)
            {
                return controlWidth;
            }

            return totalWidth;
        }

        protected override void OnDetachedFromWindow()
        {
            // ToList copies the buttons before each Click handler is removed.
            Buttons.Values.ToList().ForEach(v => v.Click -= Button_Click);
            base.OnDetachedFromWindow();
        }

        /// <summary>
        /// Exported to Java under the given name. Returns the selected scale value as a string, or
        /// an empty string when nothing is selected.
        /// </summary>
        [Java.Interop.ExportAttribute("NrsSelectedButton")]
        public string NrsSelectedButton()
        {
            if (!service.SelectedValue.HasValue)
                return string.Empty;

            return ButtonValues.FirstOrDefault(b => b.Value == service.SelectedValue.Value).Value.ToString();
        }

        [Java.Interop.ExportAttribute("IsNoAnchorNRSShown")]
        public string IsNoAnchorNRSShown()
        {
            // Returns the string True only when both anchor texts equal string.Empty; a null text
            // gives False.
            if (service.Configuration.MinValueText == string.Empty && service.Configuration.MaxValueText == string.Empty)
                return "True";
            else
                return "False";
        }

        [Java.Interop.ExportAttribute("AllNRSValues")]
        public string AllNRSValues()
        {
            // Joins min text, max text, min value and max value with commas, for example
            // Low,High,0,10.
            return String.Join(',', service.Configuration.MinValueText, service.Configuration.MaxValueText, 
                service.Configuration.MinValue, service.Configuration.MaxValue);
        }

        [Java.Interop.ExportAttribute("AllNRSNonAnchorValues")]
        public string AllNRSNonAnchorValues()
        {
            // Only the numeric bounds, for example 0,10.
            return String.Join(',', service.Configuration.MinValue, service.Configuration.MaxValue);
        }
    }
}
