/*
 * Supplies rows for an Android list of Choice items from a shared ObservableCollection, drawing
 * each through the simple_choice_item layout with a translated title. Selection is just an index:
 * the caller sets SelectedPosition and refreshes the list, GetView highlights the row at that
 * index, and GetSelectedChoice reads the same index back. Replacing Collection changes what Count
 * and later GetView calls see.
 */
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Droid.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Models;
using System;
using System.Linq;
using CaltaTro.eCOA.Mobile.Shared.Services;
using GalaSoft.MvvmLight.Ioc;

namespace CaltaTro.eCOA.Droid.Classes
{
    public class ChoicesListAdapter : BaseAdapter
    {
        private System.Collections.ObjectModel.ObservableCollection<Choice> _choices;
        private CaltaTroActivity _activity;
        /// <summary>
        /// Null means nothing is selected; a set value must be a valid index into the collection or
        /// GetSelectedChoice throws.
        /// </summary>
        public int? SelectedPosition { get; set; }

        public override int Count => _choices.Count();

        public ChoicesListAdapter(CaltaTroActivity activity, System.Collections.ObjectModel.ObservableCollection<Choice> Choices)
        {
            _activity = activity;
            _choices = Choices;
        }

        public System.Collections.ObjectModel.ObservableCollection<Choice> Collection
        {
            get { return _choices; }
            set { _choices = value; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public Choice GetSelectedChoice()
        {
            if (SelectedPosition == null)
            {
                return null;
            }
            return _choices[(int)SelectedPosition];
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Reuses the recycled row when the list passes one in, otherwise inflates a new one
            // without attaching it to parent.
            View view = convertView ?? _activity.LayoutInflater.Inflate(Resource.Layout.simple_choice_item, parent, false);

            // Comparing with a null SelectedPosition is always false, so no row is highlighted.
            bool isSelected = position == SelectedPosition;

            Choice choice = _choices[position];

            TextView title = view.FindViewById<TextView>(Resource.Id.simpleTitle);

            // The language service is looked up from the default container on every call.
            ILanguageService languageService = SimpleIoc.Default.GetInstance<ILanguageService>();
            title.Text = languageService.GetGlobalizationResource(choice.OptionTranslationKey, 0);
            
            // Change layout
            int selector = isSelected
                ? Resource.Drawable.box_selector_list_selected
                : Resource.Drawable.box_selector_list_unselected;
            view.FindViewById<RelativeLayout>(Resource.Id.box)?.SetBackgroundResource(selector);

            // Change font colors
            Color fontColor = isSelected ? Color.White : _activity.Resources.GetResourceColor(Resource.Color.siteBasedFontColor);
            title.SetTextColor(fontColor);
            return view;
        }
    }
}
