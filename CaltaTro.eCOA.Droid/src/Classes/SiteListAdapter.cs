/*
 * Draws each Site of a shared ObservableCollection as a box with a hospital icon from the
 * FontAwesome typeface and the site name, highlighting the entry at SelectedPosition.
 * GetSelectedSite returns null until a position is set; the caller updates SelectedPosition and
 * refreshes the list to move the highlight.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Droid.Classes
{
	class SiteListAdapter : BaseAdapter
    {
		private Activity _activity;

		public System.Collections.ObjectModel.ObservableCollection<Site> Sites { get; }
		/// <summary>
		/// Public field rather than property; null means no site is selected.
		/// </summary>
		public int? SelectedPosition;

		public override int Count => Sites.Count();

        public SiteListAdapter(Activity activity, System.Collections.ObjectModel.ObservableCollection<Site> sites)
        {
            _activity = activity;
            Sites = sites;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public Site GetSelectedSite()
        {
            return SelectedPosition == null ? null : Sites[SelectedPosition.Value];
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView ?? _activity.LayoutInflater.Inflate(Resource.Layout.item_site, parent, false);
            // The site's Id becomes the row's content description.
            view.ContentDescription = Sites[position]?.Id.ToString();
            // A null SelectedPosition never equals position, so nothing is highlighted.
            bool isSelected = position == SelectedPosition;
            Site site = Sites[position];

            TextView siteName = view.FindViewById<TextView>(Resource.Id.siteName);
            siteName.Text = site.Name;
            TextView siteIcon = view.FindViewById<TextView>(Resource.Id.siteIcon);
            // The icon is a glyph from the FontAwesome font, looked up through a named string
            // resource.
            siteIcon.Typeface = FontAwesomeHelper.FontFamily(_activity.Assets);
            siteIcon.Text = ResourceHelper.GetResourceString("FAHosptialO", _activity.Resources);
            // Change layout
            int boxSelector = isSelected ? Resource.Drawable.box_selector_box_selected : Resource.Drawable.box_selector_box_unselected;
            int backgroundSelector = isSelected ? Resource.Drawable.box_selector_background_selected : Resource.Drawable.box_selector_background_unselected;
            RelativeLayout parentView = view.FindViewById<RelativeLayout>(Resource.Id.box);
            RelativeLayout backgroundView = view.FindViewById<RelativeLayout>(Resource.Id.backgroundBox);
            // Both the outer box and the inner background switch between selected and unselected
            // drawables.
            parentView.SetBackgroundResource(boxSelector);
            backgroundView.SetBackgroundResource(backgroundSelector);

            // Change font colors
            Color fontColors = isSelected ? Color.White : _activity.Resources.GetResourceColor(Resource.Color.siteBasedFontColor);
            // Icon and name share one color: white when selected, otherwise the site-based font
            // color from resources.
            siteIcon.SetTextColor(fontColors);
            siteName.SetTextColor(fontColors);

            return view;
        }
    }
}
