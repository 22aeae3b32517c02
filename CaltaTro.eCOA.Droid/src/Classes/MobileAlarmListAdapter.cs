/*
 * Binds mobile alarms to an Android list, one row per alarm with its translated title, display
 * time and a Font Awesome clock icon. GetView compares each position with SelectedPosition, which
 * the caller sets, and swaps backgrounds and text color for the selected row. Rows show a new
 * selection only when they are redrawn. GetSelectedMobileAlarm maps that same position back to the
 * alarm.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Droid.Classes
{
    public class MobileAlarmListAdapter : BaseAdapter
    {
        private ObservableCollection<MobileAlarm> _mobileAlarms;
        private Activity _activity;
        public int? SelectedPosition { get; set; }

        public ObservableCollection<MobileAlarm> MobileAlarms => _mobileAlarms;

        public override int Count
        {
            get
            {
                return _mobileAlarms.Count();
            }
        }

        public MobileAlarmListAdapter(Activity activity, ObservableCollection<MobileAlarm> mobileAlarms)
        {
            _activity = activity;
            _mobileAlarms = mobileAlarms;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public MobileAlarm GetSelectedMobileAlarm()
        {
            if (SelectedPosition == null)
            {
                return null;
            }
            // Indexes the live collection, so a stale position after removals throws
            // ArgumentOutOfRangeException.
            return _mobileAlarms[SelectedPosition.Value];
        }

        public override long GetItemId(int position)
        {
            // Ids are positions, not stable alarm identities.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A recycled row keeps its old colors, so every branch below sets both backgrounds and
            // both text colors.
            View view = convertView ?? _activity.LayoutInflater.Inflate(Resource.Layout.MobileAlarmListItem, parent, false);

            // With no selection, the lifted comparison with null is false, so every row draws
            // unselected.
            var isSelected = position == SelectedPosition;

            var mobileAlarm = _mobileAlarms[position];

            var titleTextView = view.FindViewById<TextView>(Resource.Id.mobileAlarmTitle);
            // For example, title Morning and display time 08:00 give "Morning [08:00]".
            titleTextView.Text = $"{mobileAlarm.TranslatedTitle} [{mobileAlarm.AlarmDisplayTime}]";

            var mobileAlarmIcon = view.FindViewById<TextView>(Resource.Id.mobileAlarmIcon);
            mobileAlarmIcon.Typeface = FontAwesomeHelper.FontFamily(_activity.Assets);
            mobileAlarmIcon.Text = ResourceHelper.GetResourceString("FAClockO", _activity.Resources);

            // Each pair mixes a drawable and a color resource; SetBackgroundResource accepts
            // either kind of id.
            int leftBackgroundResourceId = isSelected ? Resource.Drawable.borderedbuttonpressed : Resource.Color.bright_blue;
            int rightBackgroundResourceId = isSelected ? Resource.Drawable.iconbuttonpressed : Resource.Color.cyan;

            var leftBackgroundLayout = view.FindViewById<RelativeLayout>(Resource.Id.mobileAlarmLeft);
            var rightBackgroundLayout = view.FindViewById<RelativeLayout>(Resource.Id.mobileAlarmRight);

            leftBackgroundLayout.SetBackgroundResource(leftBackgroundResourceId);
            rightBackgroundLayout.SetBackgroundResource(rightBackgroundResourceId);

            var fontColor = isSelected ? Android.Graphics.Color.White : _activity.Resources.GetResourceColor(Resource.Color.charcoalgrey);

            mobileAlarmIcon.SetTextColor(fontColor);
            titleTextView.SetTextColor(fontColor);

            return view;
        }
    }
}
