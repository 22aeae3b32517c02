/*
 * Numeric pad variant that shows the entered digits in the full-width display instead of the
 * four-digit one, and pushes each entry back to the question as an integer.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;
using CaltaTro.eCOA.Mobile.Shared.Controls;

namespace CaltaTro.eCOA.Droid.Controls
{
	public class AllDigitNumericPadControl : NumericPadControl
	{
		/// <summary>
		/// int.MaxValue has 10 digits, so the limit is 9, and any 9-digit entry such as 999999999
		/// still fits in an int.
		/// </summary>
		public override int MaxLength { get; set; } = int.MaxValue.ToString().Length - 1;

		public AllDigitNumericPadControl(Context context, IQuestionControl control) : base(context, control) { }

        public override void SetDisplayVisibility()
        {
            FourDigitDisplay.Visibility = ViewStates.Gone;
            AllDigitDisplay.Visibility = ViewStates.Visible;
        }

        public override void SetDisplayValue()
        {
            NumericPadDigitTextAll.Text = NumericPadValue;
            // An empty or unparseable entry sets the answer to null rather than keeping the last
            // number.
            Control.SelectedValue = int.TryParse(NumericPadValue, out int parsedValue) ? parsedValue : (int?)null;
        }

	
		public override void InitAcceptButton()
		{
				NumericPadAcceptButton.Typeface = FontAwesomeHelper.FontFamily(Context.Assets);
				NumericPadAcceptButton.Text = ResourceHelper.GetResourceString("FACircle", Resources);
				NumericPadAcceptButton.TextSize = 14;
				NumericPadAcceptButton.SetBackgroundResource(Resource.Drawable.button_selected_rtl);
				NumericPadAcceptButton.Enabled = false;
				NumericPadAcceptButton.SetTextColor(Color.White);
		}
	}
}
