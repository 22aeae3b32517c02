/*
 * Lists the subject's caregivers from ManageCareGiversVm and tracks which one is selected.
 * OnCreate builds the generic list adapter over Vm.CareGivers first and then binds the
 * instructions, the selected-caregiver text and its visibility, and the create and back buttons. A
 * row tap sets the view model's selection from the same collection the adapter shows, then marks
 * that row in the adapter and redraws. In site-based mode the base class's site header bindings
 * are added as well.
 */
using System.Diagnostics.CodeAnalysis;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    /// <summary>
    /// Lists the subject's caregivers for the site user, shows which one is selected and opens the
    /// screen that creates a new one.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [Activity(Label = "ManageCareGiversActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ManageCareGiversActivity : CaltaTroActivity
    {
        /// <summary>
        /// Generic adapter over the caregivers; the click handler updates its selected position.
        /// </summary>
        ListAdapter<CareGiver> CareGiversListAdapter;

        private TextView _ManageCareGiversText;
        private TextView _SelectedCareGiverText;
        private ListView _CareGiversListView;
        private LargeIconButtonControl _CreateCareGiver;

        private ManageCareGiversVm Vm => App.Locator.ManageCareGivers;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Vm.UnloadView = UnloadView;

            SetContentView(Resource.Layout.ManageCareGivers);

            // Here the list is built before the bindings, unlike the diary and alarm screens; both
            // steps only need the layout set above.
            LoadCareGiverList();
            SetBindings();
        }

        private void SetBindings()
        {
            SetBaseBindings(this, Vm);
            // The extra header bindings are added only when the app runs site based.
            if (AppHelper.SiteBased)
            {
                SetUpSiteBasedHeaderBindings(true);
            }

            _bindings.Add(this.SetBinding(() => Vm.CaregiverManagementPageTitle, () => HeaderControl.HeaderTopCenterText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.ManageCaregiverInstructions, () => ManageCareGiversText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.SelectedCareGiverText, () => SelectedCareGiverText.Text, BindingMode.OneWay));
            // The selected-caregiver text shows or hides with IsCareGiverSelected, so it stays
            // hidden until a caregiver is picked.
            SetVisibilityBinding(() => Vm.IsCareGiverSelected, () => SelectedCareGiverText.Visibility);
            _bindings.Add(this.SetBinding(() => Vm.ButtonCreateCareGiverText, () => CreateCareGiver.ButtonLabel.Text, BindingMode.OneWay));

            CreateCareGiver.SetCommand("Click", Vm.CreateCareGiverCommand);
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
        }

        void LoadCareGiverList()
        {
            // The adapter and the click handler read the same Vm.CareGivers list, so a row
            // position is also the index of its caregiver.
            CareGiversListAdapter = new ListAdapter<CareGiver>(this, Vm.CareGivers);
            CareGiversListView.Adapter = CareGiversListAdapter;
            CareGiversListView.ItemClick += CareGiversListView_ItemClick;
        }

        private void CareGiversListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The setter also builds the preview and marks a caregiver as selected.
            Vm.SelectedCareGiver = Vm.CareGivers[e.Position];
            // After the view model has the selection, the adapter records the row and
            // NotifyDataSetChanged redraws the rows to show it.
            CareGiversListAdapter.SelectedPosition = e.Position;
            CareGiversListAdapter.NotifyDataSetChanged();
        }

        protected override void OnDestroy()
        {
            // Removes the handler added in LoadCareGiverList.
            CareGiversListView.ItemClick -= CareGiversListView_ItemClick;
            base.OnDestroy();
        }

        public TextView ManageCareGiversText => _ManageCareGiversText ?? (_ManageCareGiversText = FindViewById<TextView>(Resource.Id.ManageCareGiversText));

        public TextView SelectedCareGiverText => _SelectedCareGiverText ?? (_SelectedCareGiverText = FindViewById<TextView>(Resource.Id.SelectedCareGiverText));

        public ListView CareGiversListView => _CareGiversListView ?? (_CareGiversListView = FindViewById<ListView>(Resource.Id.CareGiversListView));

        public LargeIconButtonControl CreateCareGiver => _CreateCareGiver ?? (_CreateCareGiver = FindViewById<LargeIconButtonControl>(Resource.Id.CreateCareGiver));
    }
}
