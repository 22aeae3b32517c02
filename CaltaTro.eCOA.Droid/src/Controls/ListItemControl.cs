/*
 * Builds, in code, a horizontal list row with two columns: one holds an optional header and a main
 * label, and the other holds an icon-font glyph. Initialize reads the control's parameters, builds
 * the views with themed contexts, keeps references to the wrappers and text views, and ends by
 * calling Refresh. Refresh restyles those references from the Selected state, so it can be called
 * again after Selected changes.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using CaltaTro.eCOA.Droid.Extensions;
using CaltaTro.eCOA.Droid.Helpers;

namespace CaltaTro.eCOA.Droid.Controls
{
	public class ListItemControl : LinearLayout
	{
		private float DefaultTextSize = 20.0f;
		/// <summary>
		/// Holds the attribute set passed to Initialize, which is null for the code-only
		/// constructors.
		/// </summary>
		private IAttributeSet _attributes;

		[ControlParameter]
		public string buttonText { get; set; }

		[ControlParameter]
		public string buttonHeaderText { get; set; }

		[ControlParameter]
		public string faIcon { get; set; }

		[ControlParameter]
		public float? textSize { get; set; }

		[ControlParameter]
		public string selected { get; set; }

		[ControlParameter]
		public string statusText { get; set; }

		public LinearLayout LeftControlWrapper { get; set; }
		public LinearLayout ControlWrapper { get; set; }

		public TextView LeftHeaderText { get; set; }
		public TextView LeftText { get; set; }
		public TextView RightText { get; set; }
		
		public ListItemControl(Context context) : base(context)
		{
			Initialize(null);
		}

		public ListItemControl(Context context, Dictionary<string, string> attributes) : base(context)
		{
			foreach(var attribute in attributes.Keys)
			{
				CustomAttributeHelper.SetAttributeValueByName(this, attribute, attributes[attribute]);
			}

			Initialize(null);
		}		

		public ListItemControl(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize(attrs);
		}

		public ListItemControl(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize(attrs);
		}

		private void Initialize(IAttributeSet attrs)
		{
			_attributes = attrs;
			CustomAttributeHelper.SetAttributes(this, this.Context, attrs);

			// Only the exact string "true" selects the row. Refresh reads the framework Selected
			// flag set here, not the string.
			this.Selected = selected == "true";

			// A null textSize falls back to DefaultTextSize, 20, for the header, the label and the
			// glyph alike.
			float adjustedTextSize = textSize != null ? (float)textSize : DefaultTextSize;

			LinearLayout mainContainer = new LinearLayout(new ContextThemeWrapper(this.Context, Resource.Style.cislistitemmain))
			{
				Orientation = Orientation.Horizontal
			};
			mainContainer.LayoutParameters = new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);

			LinearLayout contentContainer = mainContainer;

			RelativeLayout textWrap =
				new RelativeLayout(new ContextThemeWrapper(this.Context, Resource.Style.cislistitemlefttextcontainer))
				{
					LayoutParameters = new TableLayout.LayoutParams(0, LayoutParams.MatchParent, 0.2f),
					
				};

			LinearLayout wrap = new LinearLayout(this.Context){Orientation=Orientation.Vertical};
			wrap.LayoutParameters = new LinearLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.WrapContent);
            
            TextView header = null;

			// The header is created only for a non-null, non-empty buttonHeaderText. Otherwise
			// LeftHeaderText stays null, and Refresh checks for that before colouring it.
			if (buttonHeaderText != null && buttonHeaderText.Length > 0)
			{
				header = new TextView(new ContextThemeWrapper(this.Context, Resource.Style.cislistitemlefttext));
				header.SetTextViewProperties(buttonHeaderText, adjustedTextSize);
				wrap.AddView(header);
				LeftHeaderText = header;
			}

			TextView leftText = new TextView(new ContextThemeWrapper(this.Context, Resource.Style.cislistitemlefttext));
			leftText.SetTextViewProperties(buttonText, adjustedTextSize);
			wrap.AddView(leftText);

			textWrap.AddView(wrap);
			wrap.SetBackgroundColor(Color.AliceBlue);
			contentContainer.SetBackgroundColor (Color.Yellow);

			RelativeLayout iconWrap =
				new RelativeLayout(new ContextThemeWrapper(this.Context, Resource.Style.cislistitemrighttextcontainer))
				{
					LayoutParameters = new TableLayout.LayoutParams(0, LayoutParams.MatchParent, 0.8f)
				};

			TextView righticon = CreateRightIcon(adjustedTextSize);
			iconWrap.AddView(righticon);

			contentContainer.AddView(textWrap);
			contentContainer.AddView(iconWrap);
			
			LinearLayout.LayoutParams lp = new LinearLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.MatchParent);			
			this.AddView(contentContainer, lp);

			LeftControlWrapper = wrap;
			ControlWrapper = contentContainer;

			LeftText = leftText;
			RightText = righticon;

			Refresh();
		}

		private TextView CreateRightIcon(float textSize)
		{
			// This local shadows the faIcon property. A null property falls back to the resource
			// name "FAUser", and the name is resolved to a string through ResourceHelper.
			string faIcon = ResourceHelper.GetResourceString(this.faIcon ?? "FAUser", Resources);

			TextView icon = new TextView(new ContextThemeWrapper(this.Context, Resource.Style.cislistitemlefttext));

			icon.SetTextViewProperties(faIcon, textSize, false);
			icon.Typeface = FontAwesomeHelper.FontFamily(this.Context.Assets);
			icon.Gravity = (Android.Views.GravityFlags.Center);

			return icon;
		}

		/// <summary>
		/// Requires Initialize to have set LeftControlWrapper, ControlWrapper, LeftText and
		/// RightText. For example, Selected true gives both wrappers the
		/// surveycontrolbackgroundselected drawable, white text and an icongrey glyph background;
		/// false gives surveycontrolbackground, the mdGreen colour and lex_purple.
		/// </summary>
		public void Refresh()
		{
			int controlBackground = (this.Selected ? Resource.Drawable.surveycontrolbackgroundselected : Resource.Drawable.surveycontrolbackground);
			int iconBackground = (this.Selected ? Resource.Drawable.icongrey : Resource.Drawable.lex_purple);
			
			var textColour = (this.Selected ? Android.Graphics.Color.White : ResourceHelper.GetResourceColor(this.Resources, Resource.Color.mdGreen));

			// Setting a background resource replaces the colours given to these wrappers during
			// Initialize, so the row's look comes from here.
			LeftControlWrapper.SetBackgroundResource(controlBackground);
			ControlWrapper.SetBackgroundResource(controlBackground);
			
			if (LeftHeaderText != null) {
				LeftHeaderText.SetTextColor (textColour);
			}
			LeftText.SetTextColor(textColour);
			RightText.SetBackgroundResource(iconBackground);
		}
    }
}
