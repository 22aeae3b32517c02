/*
 * Generic Android list adapter that draws each item of a shared ObservableCollection as a centered
 * title in the simple_choice_item layout, highlighting the row at SelectedPosition. It also
 * enumerates the same collection, so callers can iterate the adapter directly. GetSelectedObject
 * returns default(T) when SelectedPosition is null.
 */
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using Android.App;

namespace CaltaTro.eCOA.Droid.Classes
{
    public class ListAdapter<T> : BaseAdapter, IEnumerable<T>
	{
        private System.Collections.ObjectModel.ObservableCollection<T> _adapterColletion;

        private Activity _activity;

        /// <summary>
        /// Null means no selection; any set value must index into the collection.
        /// </summary>
        public int? SelectedPosition { get; set; }

        public override int Count => _adapterColletion.Count();

        public ListAdapter(Activity activity, System.Collections.ObjectModel.ObservableCollection<T> AdapterColletion)
        {
            _activity = activity;
            _adapterColletion = AdapterColletion;
        }

        public System.Collections.ObjectModel.ObservableCollection<T> AdapterCollection
        {
            get => _adapterColletion;
            set => _adapterColletion = value;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public T GetSelectedObject()
        {
            if (SelectedPosition == null)
            {
                return default(T);
            }
            return _adapterColletion[(int)SelectedPosition];
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
		{
            // Recycled rows are reused; new ones are inflated without attaching to parent.
            View view = convertView ?? _activity.LayoutInflater.Inflate(Resource.Layout.simple_choice_item, parent, false);

            bool isSelected = position == SelectedPosition;
            
            T selectedObject = _adapterColletion[position];

            // Get the appropriate background resource
            int selector = isSelected
                ? Resource.Drawable.box_selector_list_selected
                : Resource.Drawable.box_selector_list_unselected;

            // Each item must implement IDisplayText, because the title text is read by casting the
            // item to it.
            TextView title = view.FindViewById<TextView>(Resource.Id.title);

            // Set background 
            title.Text = ((IDisplayText)selectedObject).DisplayText;
            // Size, alignment and colors are set on every call because recycled rows may carry
            // another row's state.
            title.SetTextSize(Android.Util.ComplexUnitType.Dip, 18);
            title.TextAlignment = TextAlignment.Center;
            title.Gravity = GravityFlags.Center;
            // Selected rows get white text on the selected background, others black on the
            // unselected one.
            title.SetTextColor(isSelected ? Color.White : Color.Black);
            title.SetBackgroundResource(selector);

            return view;
        }

        public IEnumerator<T> GetEnumerator()
        {
            // Enumerates the live collection, so changing it during enumeration fails as for any
            // ObservableCollection.
            return _adapterColletion.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
