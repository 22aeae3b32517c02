/*
 * A header bar control that inflates its layout into itself and keeps references to the inflated
 * child views, so callers can set their text or handle the buttons. It hides the battery and wifi
 * indicators unless ShowBatteryAndWifi says otherwise. All three constructors end in Initialize.
 * In Initialize, CustomAttributeHelper.SetAttributes runs before ShowBatteryAndWifi is read.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using CaltaTro.eCOA.Droid.Helpers;

namespace CaltaTro.eCOA.Droid.Controls
{
    public class HeaderLayoutControl : LinearLayout
    {
        /// <summary>
        /// Set only by the constructors that receive attrs, before Initialize runs. With the
        /// context-only constructor it stays null and null is passed to SetAttributes.
        /// </summary>
        private IAttributeSet _attrs { get; set; }
        /// <summary>
        /// Only the text "true", compared ignoring case under the current culture, keeps the
        /// indicators visible. Null or any other value hides them.
        /// </summary>
        [ControlParameter]
        public string ShowBatteryAndWifi { get; set; }

        public TextView HeaderTopLeftText { get; set; }
        public TextView HeaderTopCenterText { get; set; }
        public TextView HeaderTopRightText { get; set; }
        public TextView HeaderTopRightBattery { get; set; }
        public TextView HeaderTopRightWifi { get; set; }
        public TextView HeaderProtocolText { get; set; }
        public TextView HeaderSiteNumberText { get; set; }
        public TextView HeaderBottomCenterText { get; set; }
        public LinearLayout HeaderBottom { get; set; }
        public BadgeIconButtonControl HeaderBottomLeftButton { get; set; }
        public LargeIconButtonControl HeaderBottomRightButton { get; set; }

        public HeaderLayoutControl(Context context) : base(context)
        {
            Initialize();
        }

        public HeaderLayoutControl(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _attrs = attrs;
            Initialize();
        }

        public HeaderLayoutControl(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            _attrs = attrs;
            Initialize();
        }

        public void Initialize()
        {
            CustomAttributeHelper.SetAttributes(this, Context, _attrs);

            // The inflater comes from the application context, not from this control's own
            // Context.
            var layoutInflater = (LayoutInflater)Application.Context.GetSystemService(Context.LayoutInflaterService);           

            // With attachToRoot true, the layout's views become children of this control, so the
            // FindViewById lookups below search within it.
            var inflatedView = layoutInflater.Inflate(Resource.Layout.HeaderLayoutControl, this, true);

            HeaderTopLeftText = inflatedView.FindViewById<TextView>(Resource.Id.headerTopLeftTxt);
            HeaderTopCenterText = inflatedView.FindViewById<TextView>(Resource.Id.headerTopCenterTxt);
            HeaderTopRightText = inflatedView.FindViewById<TextView>(Resource.Id.headerTopRightTxt);
            HeaderTopRightBattery = inflatedView.FindViewById<TextView>(Resource.Id.headerBattery);
            HeaderTopRightWifi = inflatedView.FindViewById<TextView>(Resource.Id.headerWifi);
            HeaderProtocolText = inflatedView.FindViewById<TextView>(Resource.Id.headerPhaseTxt);
            HeaderSiteNumberText = inflatedView.FindViewById<TextView>(Resource.Id.headerSiteNumberTxt);
            HeaderBottom = inflatedView.FindViewById<LinearLayout>(Resource.Id.layout_bottom);
            HeaderBottomCenterText = inflatedView.FindViewById<TextView>(Resource.Id.home_assessments_label);
            HeaderBottomLeftButton = inflatedView.FindViewById<BadgeIconButtonControl>(Resource.Id.badgeNotificationsButton);
            HeaderBottomRightButton = inflatedView.FindViewById<LargeIconButtonControl>(Resource.Id.largsebuttonright);

            // Only the wifi view gets the typeface FontAwesomeHelper loads from the assets.
            HeaderTopRightWifi.Typeface = FontAwesomeHelper.FontFamily(Context.Assets);

            // For example, "True" leaves both views shown, while null or "yes" sets both to Gone,
            // which also frees their layout space.
            if (!(ShowBatteryAndWifi != null && ShowBatteryAndWifi.Equals("true", StringComparison.CurrentCultureIgnoreCase)))
            {
                HeaderTopRightBattery.Visibility = ViewStates.Gone;
                HeaderTopRightWifi.Visibility = ViewStates.Gone;
            }
        }
    }
}
