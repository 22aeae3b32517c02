/*
 * Builds a relative-layout button from the badgeiconcontrol layout, showing a text label, an
 * icon-font glyph and a badge view. Every constructor ends in Initialize, which applies
 * attributes, inflates the layout, and then styles the container, the label and the icon with one
 * shared colour and text size. The child views are found lazily by id and cached, so they resolve
 * only after inflation. Enabling or disabling the control also restyles it through the view
 * extensions, and Java code can read the badge's visibility by name.
 */
using System.Collections.Generic;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Droid.Extensions;
using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using CaltaTro.eCOA.Mobile.Shared.Helpers;

namespace CaltaTro.eCOA.Droid.Controls
{
	public class BadgeIconButtonControl : RelativeLayout
	{
		/// <summary>
		/// Used when textSize is not set, so a null textSize draws both the label and the icon at
		/// 40 sp.
		/// </summary>
		private readonly float DefaultTextSize = 40.0f;
		private TextView _ButtonLabel;
		private TextView _IconLabel;
		private TextView _Badge;
		private LinearLayout _IconButtonContainer;

        [ControlParameter]
		public string buttonText { get; set; }

        [ControlParameter]
		public string faIcon { get; set; }

        [ControlParameter]
		public float? textSize { get; set; }

        [ControlParameter]
		public string leftAlignIcon { get; set; }

        [ControlParameter]
		public string isLightButton { get; set; }

        [ControlParameter]
		public string isSiteBased { get; set; }

		/// <summary>
		/// Sets the framework flag first, then applies the matching enabled or disabled look
		/// through the view extensions.
		/// </summary>
		public override bool Enabled
		{
			get { return base.Enabled; }
			set
			{
				base.Enabled = value;
				if(value)
				{
					this.EnableView();
				}
				else
				{
					this.DisableView();
				}
			}
		}

		public TextView ButtonLabel
		{
			get
			{
				// Caches the first lookup. A null result is stored, but the null check calls
				// FindViewById again on the next access, so a lookup made before inflation is not
				// stuck at null.
				return _ButtonLabel ?? (_ButtonLabel = FindViewById<TextView>(Resource.Id.label));
			}
		}

		public TextView IconLabel
		{
			get
			{
				return _IconLabel ?? (_IconLabel = FindViewById<TextView>(Resource.Id.icon));
			}
		}

		public TextView Badge
		{
			get
			{
				return _Badge ?? (_Badge = FindViewById<TextView>(Resource.Id.badge));
			}
		}

		public LinearLayout IconButtonContainer
		{
			get
			{
				return _IconButtonContainer ?? (_IconButtonContainer = FindViewById<LinearLayout>(Resource.Id.icon_button_container));
			}
		}

		public BadgeIconButtonControl(Context context) : base(context)
		{
			Initialize(null);
		}

		/// <summary>
		/// Attributes are applied before Initialize builds the view, so the colour, size, icon and
		/// text that Initialize reads come from them.
		/// </summary>
		public BadgeIconButtonControl(Context context, Dictionary<string, string> attributes) : base(context)
		{
			// Each key is passed with its value to CustomAttributeHelper by property name. An
			// empty dictionary leaves every parameter at its default, which behaves like the
			// context-only constructor.
			foreach(var attribute in attributes.Keys)
			{
				CustomAttributeHelper.SetAttributeValueByName(this, attribute, attributes[attribute]);
			}
			Initialize(null);
		}

		public BadgeIconButtonControl(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize(attrs);
		}

		public BadgeIconButtonControl(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize(attrs);
		}

		private void Initialize(IAttributeSet attrs)
		{
			// Runs before inflation and styling because the flags and text read below must already
			// hold their values. The code-only constructors reach this with attrs null.
			CustomAttributeHelper.SetAttributes(this, this.Context, attrs);

			LayoutInflater inflater = (LayoutInflater) Application.Context.GetSystemService(Context.LayoutInflaterService);
			inflater.Inflate(Resource.Layout.badgeiconcontrol, this, true);

			// Only the exact string "true" selects the borderDarkLight colour. Null, "True" or any
			// other value gives white text.
			Android.Graphics.Color colorResource = (isLightButton == "true" ? ResourceHelper.GetResourceColor(Resources, Resource.Color.borderDarkLight) : Android.Graphics.Color.White);
			
			float adjustedTextSize = textSize ?? DefaultTextSize;

			// Check to see if we should move the icon to the right of the text
			SetContainer(leftAlignIcon != "true");

			SetButton(colorResource, adjustedTextSize);

			SetIcon(colorResource, adjustedTextSize);
		}

		private void SetContainer(bool moveIcon)
		{
			// Padding of 25 is used only for site-based buttons when the web backup type is WebService;
			// otherwise it is 6.
			var paddingSpace = isSiteBased == "true" && AppHelper.WebBackupType == global::Config.Enums.WebBackupType.WebService ? 25 : 6;
			this.IconButtonContainer.SetPadding(paddingSpace, paddingSpace, paddingSpace, paddingSpace);

			// Removing the icon and re-adding it at index 1 places it directly after the
			// container's first remaining child. This runs for every value of leftAlignIcon except
			// "true", including null.
			if(moveIcon)
			{
				IconButtonContainer.RemoveView(IconLabel);
				IconButtonContainer.AddView(IconLabel, 1);
			}
		}

		[Export("DirtyBadgeVisible")]
		public string DirtyBadgeVisible()
		{
			// Invisible and Gone both count as hidden, so only Visible returns "true". The result
			// is a string, and the Export attribute exposes the method to Java under this name.
			if(Badge.Visibility != Android.Views.ViewStates.Visible)
			{
				return "false";
			}
			return "true";
		}

		private void SetIcon(Android.Graphics.Color textColor, float adjustedTextSize)
		{
			// The glyph text is faIcon after CustomControlHelper.CheckStringForResources, and it
			// is drawn in the icon font set below.
			IconLabel.Text = CustomControlHelper.CheckStringForResources(faIcon, this.Context);
			IconLabel.SetTextColor(textColor);
			IconLabel.SetTextSize(Android.Util.ComplexUnitType.Sp, adjustedTextSize);
			IconLabel.Typeface = FontAwesomeHelper.FontFamily(this.Context.Assets);
			IconLabel.Gravity = Android.Views.GravityFlags.Center;
		}

		private void SetButton(Android.Graphics.Color textColor, float adjustedTextSize)
		{
			ButtonLabel.Text = buttonText;
			ButtonLabel.SetTextColor(textColor);
			ButtonLabel.SetTextSize(Android.Util.ComplexUnitType.Sp, adjustedTextSize);
		}
	}
}
