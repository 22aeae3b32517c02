/*
 * Shows a list of patient status change options from the shared view model and lets the user pick
 * or clear one before confirming with the footer's right button. OnCreate inflates the layout,
 * builds the list and sets up bindings in that order, because the list goes into a container found
 * in the inflated layout. Row taps write the choice to the view model's
 * SelectedChangeStatusOption. OnDestroy removes the handlers that were added when the list was
 * built.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using System.Diagnostics.CodeAnalysis;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
	[ExcludeFromCodeCoverage]
	[Activity(Label = "PatientChangeStatusActivity",
    Theme = "@style/MainTheme",
    ScreenOrientation = ScreenOrientation.Portrait)]
    public partial class PatientChangeStatusActivity : CaltaTroActivity
    {
        /// <summary>
        /// Read through App.Locator on every access rather than stored, so this activity always
        /// uses whatever instance the locator returns.
        /// </summary>
        private PatientChangeStatusVm Vm { get { return App.Locator.PatientChangeStatus; } }
        ListAdapter<ChangeStatusOption> ChangeStatusListAdapter;
        ListView ChangeStatusListView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Gives the view model this activity's UnloadView before anything else, so commands
            // run later can call it.
            Vm.UnloadView = UnloadView;

            SetContentView(Resource.Layout.PatientChangeStatus);
            // Must come after SetContentView, because it adds the list to
            // PatientChangeStatusContainer, which is looked up in the inflated layout.
            LoadChoices();
            SetBindings();
        }

        public void LoadChoices()
        {
            ChangeStatusListAdapter = new ListAdapter<ChangeStatusOption>(this, Vm.ChangeStatusOptions);
            ChangeStatusListView = new ListView(this);
            ChangeStatusListView.Adapter = ChangeStatusListAdapter;
            ChangeStatusListView.ItemClick += PatientStatusListAdapter_ItemClick;
            ChangeStatusListAdapter.AdapterCollection.CollectionChanged += AdapterCollection_CollectionChanged;

            // With no stored selection the adapter's SelectedPosition keeps its default, so no row
            // starts highlighted.
            if (Vm.SelectedChangeStatusOption != null)
            {
                //Note that this is reversed because the options is between either Inactive or Discontinue Patient, and we 
                //are showing the opposite of the patient status option
                ChangeStatusListAdapter.SelectedPosition = Vm.SelectedChangeStatusOption.ChoiceValue ? 0 : 1;
            }

            PatientChangeStatusContainer.AddView(ChangeStatusListView);
        }

        private void PatientStatusListAdapter_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Tapping the highlighted row again acts as a toggle: it clears the selection in both
            // the adapter and the view model.
            if (ChangeStatusListAdapter.SelectedPosition == e.Position)
            {
                ChangeStatusListAdapter.SelectedPosition = null;
                Vm.SelectedChangeStatusOption = null;
            }
            else
            {
                ChangeStatusListAdapter.SelectedPosition = e.Position;
                Vm.SelectedChangeStatusOption = Vm.ChangeStatusOptions[e.Position];
            }
            // Redraws the rows so the highlight follows the new SelectedPosition.
            ChangeStatusListAdapter.NotifyDataSetChanged();
        }

        public void SetBindings()
        {
            SetBaseBindings(this, Vm);

            // OneTime copies the text once and ignores later changes to the view model property,
            // while the header binding below keeps updating.
            _bindings.Add(this.SetBinding(
                 () => Vm.PatientChangeStatusText,
                 () => PatientChangeStatusText.Text,
                 BindingMode.OneTime));

            _bindings.Add(this.SetBinding(() => Vm.PatientChangeStatusTitleText,
            () => HeaderControl.HeaderTopCenterText.Text, BindingMode.OneWay));

            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
            FooterControl.FooterRightButton.SetCommand("Click", Vm.PatientChangeStatusCommand);

        }

        private TextView _PatientChangeStatusText;
        public TextView PatientChangeStatusText
        {
            get
            {
                // Looks the view up once and caches it; before SetContentView the lookup finds
                // nothing.
                return _PatientChangeStatusText ?? (_PatientChangeStatusText = FindViewById<TextView>(Resource.Id.PatientChangeStatusText));
            }
        }

        private LinearLayout _PatientChangeStatusContainer;
        public LinearLayout PatientChangeStatusContainer
        {
            get
            {
                return _PatientChangeStatusContainer ?? (_PatientChangeStatusContainer = FindViewById<LinearLayout>(Resource.Id.PatientChangeStatusContainer));
            }
        }

        protected override void OnDestroy()
        {
            // Depends on LoadChoices having run, since both fields it unsubscribes from are set
            // only there.
            ChangeStatusListView.ItemClick -= PatientStatusListAdapter_ItemClick;
            ChangeStatusListAdapter.AdapterCollection.CollectionChanged -= AdapterCollection_CollectionChanged;
            base.OnDestroy();
        }
    }
}
