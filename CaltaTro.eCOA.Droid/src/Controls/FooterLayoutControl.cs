/*
 * Inflates the footerlayoutcontrol layout into a linear layout and exposes its three large icon
 * buttons, five text views and version label as properties for the hosting screen to fill. Each
 * piece's visibility is fixed once, during construction, from a string flag set through the
 * control's attributes. A piece is shown only when its flag is exactly "true"; otherwise it is
 * Gone and takes no space.
 */
using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Helpers;

namespace CaltaTro.eCOA.Droid.Controls
{
	public class FooterLayoutControl : LinearLayout
	{
		/// <summary>
		/// Set only in Initialize from the inflated layout. The text view properties below have
		/// public setters, but these button references cannot be replaced from outside.
		/// </summary>
		public LargeIconButtonControl FooterLeftButton { get; private set; }
		public LargeIconButtonControl FooterCenterButton { get; private set; }
		public LargeIconButtonControl FooterRightButton { get; private set; }
		public TextView FooterLeftTopText { get; set; }
		public TextView FooterLeftBottomText { get; set; }
		public TextView FooterMiddleText { get; set; }
		public TextView FooterRightTopText { get; set; }
		public TextView FooterRightBottomText { get; set; }
		public TextView ApplicationVersion { get; private set; }
		[ControlParameter]
		public string ShowLeftButton { get; set; }
		[ControlParameter]
		public string ShowCenterButton { get; set; }
		[ControlParameter]
		public string ShowRightButton { get; set; }
		[ControlParameter]
		public string ShowLeftTopText { get; set; }
		[ControlParameter]
		public string ShowLeftBottomText { get; set; }
		[ControlParameter]
		public string ShowMiddleText { get; set; }
		[ControlParameter]
		public string ShowRightTopText { get; set; }
		[ControlParameter]
		public string ShowRightBottomText { get; set; }
		[ControlParameter]
		public string ShowVersion { get; set; }

		public FooterLayoutControl(Context context) : base(context)
		{
			Initialize(null);
		}

		public FooterLayoutControl(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize(attrs);
		}

		public FooterLayoutControl(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize(attrs);
		}

		private void Initialize(IAttributeSet attrs)
		{
			// Attributes are applied before inflation so that the Show flags hold their values
			// when SetVisibility reads them at the end of Initialize.
			CustomAttributeHelper.SetAttributes(this, this.Context, attrs);

			LayoutInflater inflater = (LayoutInflater) Application.Context.GetSystemService(Context.LayoutInflaterService);
			// With attachToRoot true, Inflate returns this control itself, so the lookups below
			// search the children it just added.
			View view = inflater.Inflate(Resource.Layout.footerlayoutcontrol, this, true);

			ApplicationVersion = view.FindViewById<TextView>(Resource.Id.ApplicationVersion);
			FooterLeftButton = view.FindViewById<LargeIconButtonControl>(Resource.Id.FooterLeftButton);
			FooterCenterButton = view.FindViewById<LargeIconButtonControl>(Resource.Id.FooterCenterButton);
			FooterRightButton = view.FindViewById<LargeIconButtonControl>(Resource.Id.FooterRightButton);
			FooterLeftTopText = view.FindViewById<TextView>(Resource.Id.FooterLeftTopText);
			FooterLeftBottomText = view.FindViewById<TextView>(Resource.Id.FooterLeftBottomText);
			FooterMiddleText = view.FindViewById<TextView>(Resource.Id.FooterMiddleText);
			FooterRightTopText = view.FindViewById<TextView>(Resource.Id.FooterRightTopText);
			FooterRightBottomText = view.FindViewById<TextView>(Resource.Id.FooterRightBottomText);

			SetVisibility();
		}

		/// <summary>
		/// Called once from Initialize, so changing a Show flag later has no effect unless this
		/// runs again. For example, ShowVersion set to "true" with every other flag unset shows
		/// only the version label and leaves the buttons and texts Gone.
		/// </summary>
		private void SetVisibility()
		{
			ApplicationVersion.Visibility = (ShowVersion == "true" ? ViewStates.Visible : ViewStates.Gone);
			FooterMiddleText.Visibility = (ShowMiddleText == "true" ? ViewStates.Visible : ViewStates.Gone);
			FooterLeftButton.Visibility = (ShowLeftButton == "true" ? ViewStates.Visible : ViewStates.Gone);
			FooterRightButton.Visibility = (ShowRightButton == "true" ? ViewStates.Visible : ViewStates.Gone);
			FooterLeftTopText.Visibility = (ShowLeftTopText == "true" ? ViewStates.Visible : ViewStates.Gone);
			FooterLeftBottomText.Visibility = (ShowLeftBottomText == "true" ? ViewStates.Visible : ViewStates.Gone);
			FooterRightTopText.Visibility = (ShowRightTopText == "true" ? ViewStates.Visible : ViewStates.Gone);
			FooterRightBottomText.Visibility = (ShowRightBottomText == "true" ? ViewStates.Visible : ViewStates.Gone);
			FooterCenterButton.Visibility = (ShowCenterButton == "true" ? ViewStates.Visible : ViewStates.Gone);
		}
	}
}
