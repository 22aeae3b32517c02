/*
 * Shows the patient status types from PatientSelectStatusVm and lets the user pick one before
 * running the view model's disassociate-and-change-status command. OnCreate builds a ListView in
 * code over Vm.PatientStatusTypes, adds it to PatientStatusContainer, and then binds texts and
 * footer commands. Row taps toggle the adapter's single highlighted position and copy the choice
 * into Vm.SelectedPatientStatusType. OnDestroy removes the handlers that LoadStatuses attached.
 */
using Android.OS;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Mobile.Shared;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [Android.App.Activity(Label = "PatientSelectStatusActivity", Theme = "@style/MainTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]

    public partial class PatientSelectStatusActivity : CaltaTroActivity
    {

        /// <summary>
        /// Created by LoadStatuses; OnDestroy relies on this field and PatientStatusListView both
        /// being set.
        /// </summary>
        CaltaTro.eCOA.Droid.Classes.ListAdapter<Mobile.Shared.AppModels.PatientStatusTypeListItem> PatientStatusListAdapter;
        ListView PatientStatusListView;

        PatientSelectStatusVm Vm => App.Locator.PatientSelectStatus;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Vm.UnloadView = UnloadView;

            SetContentView(Resource.Layout.PatientSelectStatus_Layout);

            LoadStatuses();

            SetBindings();


        }

        public void LoadStatuses()
        {
            // The adapter is built over Vm.PatientStatusTypes, and the click handler treats
            // adapter positions as indexes into that same list.
            PatientStatusListAdapter = new CaltaTro.eCOA.Droid.Classes.ListAdapter<Mobile.Shared.AppModels.PatientStatusTypeListItem>(this, Vm.PatientStatusTypes);
            PatientStatusListView = new ListView(this) { Adapter = PatientStatusListAdapter };
            PatientStatusListView.ItemClick += PatientStatusListView_ItemClick;
            PatientStatusListAdapter.AdapterCollection.CollectionChanged += AdapterCollection_CollectionChanged;
            // The list view is created in code rather than declared in the layout, so it appears
            // only once it is added to this container.
            PatientStatusContainer.AddView(PatientStatusListView);
        }

        private void PatientStatusListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Tapping the highlighted row clears both the highlight and the view model's choice;
            // tapping any other row moves both to that row. With row 2 selected, a tap on 2 leaves
            // nothing selected, and a tap on 0 selects PatientStatusTypes[0].
            if (PatientStatusListAdapter.SelectedPosition == e.Position)
            {
                PatientStatusListAdapter.SelectedPosition = null;
                Vm.SelectedPatientStatusType = null;
            }
            else
            {
                PatientStatusListAdapter.SelectedPosition = e.Position;
                Vm.SelectedPatientStatusType = Vm.PatientStatusTypes[e.Position];
            }
            // Redraws the rows so the highlight follows SelectedPosition.
            PatientStatusListAdapter.NotifyDataSetChanged();
        }

        public void SetBindings()
        {
            SetBaseBindings(this, Vm);

            // Site-based builds add the extra header bindings; the base bindings above apply
            // either way.
            if (AppHelper.SiteBased)
            {
                SetUpSiteBasedHeaderBindings(true);
            }

            _bindings.Add(this.SetBinding(() => Vm.PatientSelectStatusText, () => SelectPatientStatusText.Text, BindingMode.OneTime));
            // OneWay, unlike the instruction text, so the header title follows later changes in
            // the view model.
            _bindings.Add(this.SetBinding(() => Vm.PatientSelectStatusTitleText, () => HeaderControl.HeaderTopCenterText.Text, BindingMode.OneWay));

            // Both bottom header buttons are hidden on this screen; the null checks skip layouts
            // that lack a header or those buttons.
            if (HeaderControl?.HeaderBottomLeftButton != null)
            {
                HeaderControl.HeaderBottomLeftButton.Visibility = Android.Views.ViewStates.Gone;
            }
            if (HeaderControl?.HeaderBottomRightButton != null)
            {
                HeaderControl.HeaderBottomRightButton.Visibility = Android.Views.ViewStates.Gone;
            }

            // The right footer button commits through the view model, and the left one goes back.
            FooterControl.FooterRightButton.SetCommand("Click", Vm.DisassociateDeviceAndChangeStatusCommand);
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
        }

        public TextView SelectPatientStatusText => _SelectPatientStatusText ?? (_SelectPatientStatusText = FindViewById<TextView>(Resource.Id.SelectPatientStatusText));
        TextView _SelectPatientStatusText;

        public LinearLayout PatientStatusContainer => _PatientStatusContainer ?? (_PatientStatusContainer = FindViewById<LinearLayout>(Resource.Id.PatientStatusContainer));
        LinearLayout _PatientStatusContainer;

        protected override void OnDestroy()
        {
            // Removes the handlers that LoadStatuses added, before the base cleanup runs.
            PatientStatusListView.ItemClick -= PatientStatusListView_ItemClick;
            PatientStatusListAdapter.AdapterCollection.CollectionChanged -= AdapterCollection_CollectionChanged;
            base.OnDestroy();
        }
    }
}
