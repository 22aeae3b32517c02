/*
 * Turns a text view into an icon holder. After attributes are applied, it switches to the icon
 * font, centres its content and adds 10 px of left and right padding, leaving the text itself to
 * attributes or callers.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Helpers;

namespace CaltaTro.eCOA.Droid.Controls
{
	public class IconControl : TextView
	{
		public IconControl(Context context) : base(context)
		{
			Initialize(null);
		}

		public IconControl(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize(attrs);
		}

		public IconControl(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize(attrs);
		}

		private void Initialize(IAttributeSet attrs)
		{
			CustomAttributeHelper.SetAttributes(this, this.Context, attrs);

			CreateIconImage();
		}

		private void CreateIconImage()
		{
			int paddingLeftRight = 10;

			this.Typeface = FontAwesomeHelper.FontFamily(this.Context.Assets);
			this.Gravity = Android.Views.GravityFlags.Center;
			this.SetPadding(paddingLeftRight, 0, paddingLeftRight, 0);
        }
	}
}
