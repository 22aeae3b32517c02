/*
 * Lets the user pick one of the patient's caregivers from a list, with back and forward footer
 * buttons bound to view model commands. OnCreate builds the list adapter first and sets the
 * bindings after it. Row taps store the tapped caregiver in the view model and toggle one
 * highlighted position in the adapter. Handlers attached while loading are removed in OnDestroy.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [Activity(Label = "SelectCareGiverActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public partial class SelectCareGiverActivity : CaltaTroActivity
    {
        ListAdapter<CareGiver> AvailableCareGiversListAdapter;

		private TextView _SelectCareGiverTitle;
        public TextView SelectCareGiverTitle
        {
            get { return _SelectCareGiverTitle ?? (_SelectCareGiverTitle = FindViewById<TextView>(Resource.Id.SelectCareGiverTitle)); }
        }

        private ListView _availableCareGiversListView;
        public ListView AvailableCareGiversListView
        {
            get { return _availableCareGiversListView ?? (_availableCareGiversListView = FindViewById<ListView>(Resource.Id.availableCareGiversListView)); }
        }

        private SelectCareGiverVm Vm
        {
            get { return App.Locator.SelectCareGiver; }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Vm.UnloadView = UnloadView;
            SetContentView(Resource.Layout.screen_selectcaregiver);

            LoadCareGiverList();
            SetBindings();
        }

        private void SetBindings()
        {
            SetBaseBindings(this, Vm);
            // The site-based header bindings are added only when AppHelper.SiteBased is set.
            if (AppHelper.SiteBased)
            {
                SetUpSiteBasedHeaderBindings(true);
            }
            _bindings.Add(this.SetBinding(() => Vm.SelectCaregiverPageTitle, () => SelectCareGiverTitle.Text));
            var binding = this.SetBinding(() => Vm.ShowBackButton, () => FooterControl.FooterLeftButton.Visibility);
            _bindings.Add(binding);
            // The back button shows only while ShowBackButton is true and is collapsed with Gone
            // otherwise.
            binding.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.LeftClickCommand);
            FooterControl.FooterRightButton.SetCommand("Click", Vm.RightClickCommand);
        }

        void LoadCareGiverList()
        {
            // The adapter wraps Vm.PatientsCareGivers, so row positions match the indexes into
            // that list used by the click handler.
            AvailableCareGiversListAdapter = new ListAdapter<CareGiver>(this, Vm.PatientsCareGivers);
            AvailableCareGiversListView.Adapter = AvailableCareGiversListAdapter;
            AvailableCareGiversListView.ItemClick += AvailableCareGiversListView_ItemClick;
            AvailableCareGiversListAdapter.AdapterCollection.CollectionChanged += AdapterCollection_CollectionChanged;
        }

        private void AvailableCareGiversListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Set from the tapped position on every tap, apart from the highlight toggle below.
            Vm.SelectedCareGiver = Vm.PatientsCareGivers[e.Position];
            // Tapping the highlighted row clears the highlight, and any other row becomes the one
            // highlighted row. Example: with row 1 highlighted, tapping 1 gives null and tapping 3
            // gives 3.
            if (AvailableCareGiversListAdapter.SelectedPosition == e.Position)
            {
                AvailableCareGiversListAdapter.SelectedPosition = null;
            }
            else
            {
                AvailableCareGiversListAdapter.SelectedPosition = e.Position;
            }

            // Redraws the rows so the highlight change appears on screen.
            AvailableCareGiversListAdapter.NotifyDataSetChanged();
        }

        protected override void OnDestroy()
        {
            // Removes the handlers attached in LoadCareGiverList before the base teardown runs.
            AvailableCareGiversListView.ItemClick -= AvailableCareGiversListView_ItemClick;
            AvailableCareGiversListAdapter.AdapterCollection.CollectionChanged -= AdapterCollection_CollectionChanged;

            base.OnDestroy();
        }
    }
}
