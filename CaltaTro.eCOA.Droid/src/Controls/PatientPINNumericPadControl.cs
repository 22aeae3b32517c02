/*
 * Specialises the numeric pad for patient PINs whose length comes from
 * StudyCustomHelper.PatientPINLength. Each override runs the base method first. When the length is
 * 6, it then also handles the fifth and sixth digit slots. SetDisplayVisibility shows those slots
 * in the Font Awesome typeface, and SetDisplayValue fills each one with the FACircle resource
 * string once that many digits are entered.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using Resource = CaltaTro.eCOA.Droid.Resource;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class PatientPINNumericPadControl : NumericPadControl
    {
        public override int MaxLength { get; set; } = StudyCustomHelper.PatientPINLength;

        public PatientPINNumericPadControl(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public PatientPINNumericPadControl(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public override void SetDisplayValue()
        {
            base.SetDisplayValue();
            if(MaxLength == 6)
            {
                string circle = ResourceHelper.GetResourceString("FACircle", this.Resources);

                // A null value counts as zero digits. For example, five digits entered fills slot
                // 5 and leaves slot 6 blank.
                var numericPadValueLength = NumericPadValue?.Length == null ? 0 : NumericPadValue.Length;
                NumericPadDigitText5.Text = numericPadValueLength >= 5 ? circle : "";
                NumericPadDigitText6.Text = numericPadValueLength >= 6 ? circle : "";
            }
        }

        public override void SetDisplayVisibility()
        {
            base.SetDisplayVisibility();
            if(MaxLength == 6)
            {
                NumericPadDigitText5.Typeface = FontAwesomeHelper.FontFamily(this.Context.Assets);
                NumericPadDigit5.Visibility = ViewStates.Visible;

                NumericPadDigitText6.Typeface = FontAwesomeHelper.FontFamily(this.Context.Assets);
                NumericPadDigit6.Visibility = ViewStates.Visible;
            }
        }
    }
}
