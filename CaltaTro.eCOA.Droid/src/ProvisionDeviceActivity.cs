/*
 * Shows the patients from ProvisionDeviceVm in a list, lets the user highlight one, and wires
 * buttons for creating a new subject, going back and provisioning the device. OnCreate binds texts
 * and commands first, then attaches a PatientListAdapter to the layout's list. Every row tap
 * toggles the highlight and passes the adapter's GetSelectedPatient result to
 * Vm.PatientSelectedCommand.
 */
using Android.OS;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [Android.App.Activity(Label = "ProvisionDeviceActivity", Theme = "@style/MainTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ProvisionDeviceActivity : CaltaTroActivity
    {
        ProvisionDeviceVm Vm => App.Locator.ProvisionDevice;
        /// <summary>
        /// Set in LoadSubjects; it holds the highlighted position that the click handler toggles.
        /// </summary>
        PatientListAdapter patientListAdapter;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Vm.UnloadView = UnloadView;

            SetContentView(Resource.Layout.ProvisionDevice_Layout);
            SetBindings();
            // Runs after SetContentView, because PatientListView is looked up in the inflated
            // layout.
            LoadSubjects();
        }

        void LoadSubjects()
        {
            patientListAdapter = new PatientListAdapter(this, Vm.Patients);
            PatientListView.Adapter = patientListAdapter;
            PatientListView.ItemClick += PatientListView_ItemClick;
        }

        void PatientListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Tapping the highlighted row clears the highlight, and tapping any other row
            // highlights that row. With row 1 highlighted, tapping 1 leaves no row highlighted,
            // and tapping 3 highlights row 3.
            if (patientListAdapter.SelectedPosition == e.Position)
            {
                patientListAdapter.SelectedPosition = null;
            }
            else
            {
                patientListAdapter.SelectedPosition = e.Position;
            }

            var selectedPatient = patientListAdapter.GetSelectedPatient();
            // The command runs on every tap, including a tap that clears the highlight, and
            // receives whatever GetSelectedPatient returns for the new state.
            Vm.PatientSelectedCommand.Execute(selectedPatient);

            patientListAdapter.NotifyDataSetChanged();
        }

        void SetBindings()
        {
            SetBaseBindings(this, Vm);

            _bindings.Add(this.SetBinding(() => Vm.ProvisionDeviceInstructions, () => ProvisionInstructionText.Text, BindingMode.OneTime));
            // No mode is given, so MvvmLight's default OneWay applies and the title follows later
            // changes.
            _bindings.Add(this.SetBinding(() => Vm.ProvisionDeviceTitleText, () => HeaderControl.HeaderTopCenterText.Text));
            _bindings.Add(this.SetBinding(() => Vm.CreateNewSubjectText, () => CreateNewSubjectButton.ButtonLabel.Text, BindingMode.OneTime));

            var createSubjectButtonVisibilityBindingDetail = this.SetBinding(() => Vm.ShowCreateSubject, () => CreateNewSubjectButton.Visibility, BindingMode.OneWay);
            // True shows the create button, and false maps to Gone, which removes it from the
            // layout.
            createSubjectButtonVisibilityBindingDetail.ConvertSourceToTarget(boolProperty => boolProperty ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone);
            _bindings.Add(createSubjectButtonVisibilityBindingDetail);

            CreateNewSubjectButton.SetCommand("Click", Vm.CreateNewSubjectCommand);
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
            // Provisioning starts only from the right footer button, never from tapping a row.
            FooterControl.FooterRightButton.SetCommand("Click", Vm.ProvisionDeviceCommand);
        }

        public TextView ProvisionInstructionText => _ProvisionInstructionText ?? (_ProvisionInstructionText = FindViewById<TextView>(Resource.Id.ProvisionInstructionText));
        TextView _ProvisionInstructionText;

        public ListView PatientListView => _PatientListView ?? (_PatientListView = FindViewById<ListView>(Resource.Id.PatientListView));
        ListView _PatientListView;

        public LargeIconButtonControl CreateNewSubjectButton => _CreateNewSubjectButton ?? (_CreateNewSubjectButton = FindViewById<LargeIconButtonControl>(Resource.Id.CreateNewSubjectButton));
        LargeIconButtonControl _CreateNewSubjectButton;

        protected override void OnDestroy()
        {
            // Detaches the handler that LoadSubjects added; if the list view was not yet cached,
            // it is looked up again here.
            PatientListView.ItemClick -= PatientListView_ItemClick;
            base.OnDestroy();
        }
    }
}
