/*
 * Builds a numeric answer picker from a row of DigitPickerControl children. It creates one child
 * for each whole-part (characteristic) digit service in NumericPickerControlService. If the
 * service has any fractional (mantissa) digit services, it then adds a decimal point and one child
 * for each of them, and finally an optional suffix label. When a whole-part digit changes, the
 * later whole-part digits are narrowed or widened depending on whether the digits up to the
 * changed one sit at their configured minimum or maximum. Each fractional digit is then told
 * whether the whole part is at its maximum. Every child change ends in SendChanged, and the answer
 * text comes from the service.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Widget;
using CaltaTro.eCOA.Droid.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Controls;
using CaltaTro.eCOA.Mobile.Shared.Helpers;

using Views = Android.Views;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class NumericPickerControl : PickerControl
    {
        const int TextSeperatorMargin = 10;
        const string DecimalSeperator = ".";

        NumericPickerControlService Service { get; set; }
        /// <summary>
        /// Kept in display order, left to right. OnChildCharacteristicControlChanged relies on this
        /// list matching Service.CharacteristicNumericPickerControlServices index for index.
        /// </summary>
        public List<DigitPickerControl> ChildCharacteristicControls { get; private set; } = new List<DigitPickerControl>();
        public List<DigitPickerControl> ChildMantissaControls { get; private set; } = new List<DigitPickerControl>();

        public NumericPickerControl(Context context, NumericPickerControlService numericPickerControlService) : base(context, numericPickerControlService)
        {
            Service = numericPickerControlService;

            ContentDescription = "NumericPickerControl";

            Initialize();
        }

        public string ControlValue
        {
            get => Service.GetFreeTextAnswer();
            // Assignments are ignored; the answer is always read back from the service.
            set { }
        }

        private void Initialize()
        {
            LayoutParameters = new LinearLayout.LayoutParams(Views.ViewGroup.LayoutParams.MatchParent, Views.ViewGroup.LayoutParams.WrapContent);
            var root = new LinearLayout(Context)
            {
                LayoutParameters = new LinearLayout.LayoutParams(Views.ViewGroup.LayoutParams.WrapContent, Views.ViewGroup.LayoutParams.WrapContent)
                {
                    Gravity = Views.GravityFlags.Center
                },
            };

            // Decides both layout and wiring. With no fractional digits there is no decimal point,
            // the whole-part pickers are centred, and the mantissa handler is never attached.
            var hasMantissaValues = Service.MantissaNumericPickerControlServices.Any();
            // Counts across both loops, so two whole-part digits and one fractional digit get the
            // descriptions NumberSpinner1, NumberSpinner2 and NumberSpinner3.
            var viewIndex = 0;
            foreach (var characteristicNumericPickerControlService in Service.CharacteristicNumericPickerControlServices)
            {
                viewIndex++;
                var characteristicPicker = new DigitPickerControl(Context, characteristicNumericPickerControlService, $"NumberSpinner{viewIndex}")
                {
                    LayoutParameters = new LinearLayout.LayoutParams(Views.ViewGroup.LayoutParams.WrapContent, Views.ViewGroup.LayoutParams.WrapContent)
                    {
                        Weight = hasMantissaValues || Service.Configuration.ForceCharacteristicSizing ? 1 : 0,
                    }
                };

                // With a decimal point, the whole-part digits are right-aligned here and the
                // fractional digits left-aligned below, so both sides sit against the point.
                characteristicPicker.SetGravity(hasMantissaValues ? Views.GravityFlags.CenterVertical | Views.GravityFlags.Right : Views.GravityFlags.Center);

                characteristicPicker.Changed += OnChildCharacteristicControlChanged;
                ChildCharacteristicControls.Add(characteristicPicker);
                root.AddView(characteristicPicker);
            }

            if (hasMantissaValues)
            {
                root.AddView(GetDecimalLayout());

                foreach (var mantissaNumericPickerControlService in Service.MantissaNumericPickerControlServices)
                {
                    viewIndex++;
                    var mantissaPicker = new DigitPickerControl(Context, mantissaNumericPickerControlService, $"NumberSpinner{viewIndex}")
                    {
                        LayoutParameters = new LinearLayout.LayoutParams(Views.ViewGroup.LayoutParams.WrapContent, Views.ViewGroup.LayoutParams.MatchParent, 1)
                    };

                    mantissaPicker.SetGravity(Views.GravityFlags.CenterVertical | Views.GravityFlags.Left);

                    mantissaPicker.Changed += OnChildMantissaControlChanged;
                    ChildMantissaControls.Add(mantissaPicker);
                    root.AddView(mantissaPicker);
                }
            }

            // The suffix is added only for non-null, non-empty text, and always as the last view
            // in the row.
            if (!string.IsNullOrEmpty(Service.Configuration.Suffix))
            {
                root.AddView(GetSuffixLayout(hasMantissaValues));
            }

            AddView(root, new LinearLayout.LayoutParams(Views.ViewGroup.LayoutParams.WrapContent, Views.ViewGroup.LayoutParams.WrapContent));
        }

        private void OnChildCharacteristicControlChanged(object sender, System.EventArgs e)
        {
            // Needs at least two whole-part digits, since with one there is nothing after it to
            // adjust. The fractional step below still runs.
            if (sender is DigitPickerControl childCharacteristicPickerControl && ChildCharacteristicControls.Count > 1)
            {
                var childIndex = ChildCharacteristicControls.IndexOf(childCharacteristicPickerControl);

                // Also skips the last digit, since no digit follows it. IndexOf returns -1 for a
                // sender that is not in the list.
                if (childIndex > -1 && ChildCharacteristicControls.Count > childIndex + 1)
                {
                    // limitToMin and limitToMax start from digit 0 and are ANDed over digits 1
                    // through childIndex. Each stays true only if every digit up to the changed
                    // one shows the string of its configured MinValue or MaxValue.
                    var limitToMin = ChildCharacteristicControls[0].ControlValue == Service.CharacteristicNumericPickerControlServices[0].Configuration.MinValue.ToString();
                    var limitToMax = ChildCharacteristicControls[0].ControlValue == Service.CharacteristicNumericPickerControlServices[0].Configuration.MaxValue.ToString();

                    for (int i = 1; i <= childIndex; i++)
                    {
                        limitToMin = limitToMin && ChildCharacteristicControls[i].ControlValue == Service.CharacteristicNumericPickerControlServices[i].Configuration.MinValue.ToString();
                        limitToMax = limitToMax && ChildCharacteristicControls[i].ControlValue == Service.CharacteristicNumericPickerControlServices[i].Configuration.MaxValue.ToString();
                    }

                    ChildCharacteristicControls.Skip(childIndex + 1).ToList().ForEach(CCC =>
                    {
                        // Example with three digits where digit 1 changed: if digits 0 and 1 both
                        // show their minimums, digit 2 gets ResetMinimumValues(true). If only
                        // digit 0 is at its maximum, both flags are false and digit 2 gets
                        // ResetMaximumValues(false). Both flags are true only when each digit's
                        // minimum and maximum strings are equal.
                        if (limitToMin && limitToMax)
                            CCC.ResetMinimumAndMaximumValues();
                        else if (limitToMin)
                            CCC.ResetMinimumValues(limitToMin);
                        else
                            CCC.ResetMaximumValues(limitToMax);
                    });


                }
            }

            // Runs for every whole-part change, whatever the sender, so the fractional digits
            // always follow the service's answer on whether the whole part is at its maximum.
            if (ChildMantissaControls.Any())
            {
                var shouldLimitMax = Service.IsCharacteristicAtMax();
                ChildMantissaControls.ToList().ForEach(CMC =>
                {
                    CMC.ForceToZero(shouldLimitMax);
                });
            }

            SendChanged();
        }

        private void OnChildMantissaControlChanged(object sender, System.EventArgs e)
        {
            // Fractional digits affect no other picker, so their changes are only passed on.
            SendChanged();
        }

        private LinearLayout GetDecimalLayout()
        {
            var decimalLayout = new LinearLayout(Context)
            {
                LayoutParameters = new LinearLayout.LayoutParams(Views.ViewGroup.LayoutParams.WrapContent, Views.ViewGroup.LayoutParams.MatchParent)
                {
                    Gravity = Views.GravityFlags.Center,
                    LeftMargin = TextSeperatorMargin,
                    RightMargin = TextSeperatorMargin
                }
            };

            decimalLayout.AddView (GetTextSeparator(DecimalSeperator, null, null, TextSeperatorMargin, Views.GravityFlags.Center));
            return decimalLayout;
        }

        private LinearLayout GetSuffixLayout(bool hasMantissaValues)
        {
			var suffixLayoutParams = new LinearLayout.LayoutParams(Views.ViewGroup.LayoutParams.WrapContent, Views.ViewGroup.LayoutParams.WrapContent)
			{
				Gravity = Views.GravityFlags.Center,
				LeftMargin = TextSeperatorMargin
			};

            if (hasMantissaValues)
            {
                // With a fractional part, the suffix takes spare width like the weighted pickers
                // beside it.
                suffixLayoutParams.Weight = 1;
            }

			LinearLayout suffixLayout = new LinearLayout (Context)
			{
				LayoutParameters = suffixLayoutParams
			};
            suffixLayout.SetVerticalGravity(Views.GravityFlags.Center);

            // Uses larger text (22 against 18) when AppHelper.SiteBased is true.
            TextView suffixTextView = new TextView (Context)
            {
                Text = Service.Configuration.Suffix,
                TextSize = AppHelper.SiteBased ? 22 : 18,
                LayoutParameters = new LinearLayout.LayoutParams(Views.ViewGroup.LayoutParams.WrapContent, Views.ViewGroup.LayoutParams.WrapContent)
            };
            suffixTextView.ContentDescription = "Suffix";
            suffixTextView.SetTextColor (Droid.Helpers.ResourceHelper.GetResourceColor (Resources, Resource.Color.BlackHorseColor));
            suffixLayout.AddView(suffixTextView);

            return suffixLayout;
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            foreach (var CCC in ChildCharacteristicControls)
            {
                // Removing before adding leaves one subscription per child. This holds both on the
                // first attach after the constructor wired them and on a later attach after a
                // detach.
                CCC.Changed -= OnChildCharacteristicControlChanged;
                CCC.Changed += OnChildCharacteristicControlChanged;
            }

            foreach (var CMC in ChildMantissaControls)
            {
                CMC.Changed -= OnChildMantissaControlChanged;
                CMC.Changed += OnChildMantissaControlChanged;
            }
        }

        protected override void OnDetachedFromWindow()
        {
            // Detach unsubscribes every child, so none call back into this control while it is off
            // screen.
            foreach (var CCC in ChildCharacteristicControls)
            {
                CCC.Changed -= OnChildCharacteristicControlChanged;
            }

            foreach (var CMC in ChildMantissaControls)
            {
                CMC.Changed -= OnChildMantissaControlChanged;
            }

            base.OnDetachedFromWindow();
        }
    }
}
