/*
 * Android screen for adding or editing a caregiver, built on the shared view model. OnCreate gives
 * the view model a way to close this screen, inflates the layout, fills the list with the view
 * model's caregiver types through an adapter, and then binds the instruction text, the save
 * button's label, enabled state and command, and the footer back button. A row click stores the
 * chosen type on the view model and toggles the adapter's highlighted row. OnDestroy removes the
 * handlers that LoadCareGiverTypeList attached.
 */
using System.Diagnostics.CodeAnalysis;
using Android.App;
using Android.OS;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [ExcludeFromCodeCoverage]
    [Activity(Label = "AddEditCareGiverActivity", Theme = "@style/MainTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public partial class AddEditCareGiverActivity : CaltaTroActivity
    {
        /// <summary>
        /// Read from App.Locator on every access, so each use gets whatever instance the locator
        /// holds at that moment.
        /// </summary>
        private AddEditCareGiverVm Vm => App.Locator.AddEditCareGiver;

        private ListAdapter<Mobile.Shared.Models.CareGiverType> CareGiverTypeListAdapter;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Assigned before any binding so the view model's save and back commands can close
            // this screen.
            Vm.UnloadView = UnloadView;
            SetContentView(Resource.Layout.activity_add_edit_care_giver);

            LoadCareGiverTypeList();

            SetBindings();
        }

        public void LoadCareGiverTypeList()
        {
            CareGiverTypeListAdapter = new ListAdapter<Mobile.Shared.Models.CareGiverType>(this, Vm.CareGiverTypes);

            CareGiverTypesListView.Adapter = CareGiverTypeListAdapter;

            CareGiverTypesListView.ItemClick += CareGiverTypesListView_ItemClick;

            // Subscribed after the adapter exists; OnDestroy relies on the same adapter instance
            // to unsubscribe.
            CareGiverTypeListAdapter.AdapterCollection.CollectionChanged += AdapterCollection_CollectionChanged;
        }

        private void SetBindings()
        {
            // Base bindings go first, because _bindings is used by the lines below.
            SetBaseBindings(this, Vm);
            SetUpSiteBasedHeaderBindings(true);

            _bindings.Add(this.SetBinding(() => Vm.PinText, () => AddCareGiverInstructions.Text));

            _bindings.Add(this.SetBinding(() => Vm.SaveCareGiverButtonText, () => SaveNewCareGiver.ButtonLabel.Text));
            _bindings.Add(this.SetBinding(() => Vm.SaveCareGiverButtonEnabled, () => SaveNewCareGiver.Enabled, BindingMode.Default, false, false));
            SaveNewCareGiver.SetCommand("Click", Vm.SaveCommand);

            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
        }

        private void CareGiverTypesListView_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            Vm.SelectedCareGiverType = Vm.CareGiverTypes[e.Position];

            // Tapping the highlighted row again clears the highlight. For example, with row 2
            // selected, clicking 2 gives null and clicking 3 gives 3.
            if (CareGiverTypeListAdapter.SelectedPosition == e.Position)
            {
                CareGiverTypeListAdapter.SelectedPosition = null;
            }
            else
            {
                CareGiverTypeListAdapter.SelectedPosition = e.Position;
            }

            // Redraws the rows so the change in highlight shows.
            CareGiverTypeListAdapter.NotifyDataSetChanged();
        }

        #region Bindings

        Android.Widget.TextView _AddCareGiverInstructions;
        public Android.Widget.TextView AddCareGiverInstructions
        {
            // Runs FindViewById only while the field is null. A lookup made before SetContentView
            // returns null, and the next access tries again.
            get { return _AddCareGiverInstructions ?? (_AddCareGiverInstructions = FindViewById<Android.Widget.TextView>(Resource.Id.AddCareGiverInstructions)); }
        }

        Controls.LargeIconButtonControl _SaveNewCareGiver;

        public Controls.LargeIconButtonControl SaveNewCareGiver
        {
            get { return _SaveNewCareGiver ?? (_SaveNewCareGiver = FindViewById<Controls.LargeIconButtonControl>(Resource.Id.SaveNewCareGiver)); }
        }

        Android.Widget.ListView _CareGiverTypesListView;

        public Android.Widget.ListView CareGiverTypesListView
        {
            get { return _CareGiverTypesListView ?? (_CareGiverTypesListView = FindViewById<Android.Widget.ListView>(Resource.Id.CareGiverTypesListView)); }
        }
        #endregion

        protected override void OnDestroy()
        {
            // Detaches the handlers before the base teardown.
            CareGiverTypesListView.ItemClick -= CareGiverTypesListView_ItemClick;
            CareGiverTypeListAdapter.AdapterCollection.CollectionChanged -= AdapterCollection_CollectionChanged;
            
            base.OnDestroy();
        }
    }
}
