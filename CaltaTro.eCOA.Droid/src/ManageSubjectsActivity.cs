/*
 * Drives a portrait Android screen where a user picks one subject from a list, previews that
 * subject's visit details and then continues or creates a new subject. OnCreate links the view
 * model's UnloadView to this activity, inflates the layout, binds view-model properties and
 * commands to views, and then attaches an adapter over the view model's patient collection. A tap
 * on a row toggles the adapter's selected position and sends the resulting patient to the view
 * model. Its bindings then update the selected-subject text, the preview pane and the error text.
 * OnDestroy detaches the handlers added in LoadSubjectsList.
 */
using Android.App;
using Android.Content.PM;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;
using CaltaTro.eCOA.Mobile.Shared.Models;
using System.Diagnostics.CodeAnalysis;

namespace CaltaTro.eCOA.Droid
{
    [ExcludeFromCodeCoverage]
    [Activity(Label = "ManageSubjectsActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public partial class ManageSubjectsActivity : CaltaTroActivity
    {
        /// <summary>
        /// Read through the shared locator on every access, so each use gets whatever
        /// ManageSubjects instance the locator holds at that moment.
        /// </summary>
        private ManageSubjectsVm Vm => App.Locator.ManageSubjects;
        /// <summary>
        /// Created in LoadSubjectsList and used again by the click handler and OnDestroy, so both
        /// of those depend on OnCreate having run first.
        /// </summary>
        private PatientListAdapter PatientListAdapter;

        /// <summary>
        /// Backing caches for the lazily looked-up view properties below; each stays null until its
        /// property is first read.
        /// </summary>
        private TextView _SelectASubject;
        private TextView _SelectedSubject;
        private LargeIconButtonControl _CreateNewSubject;
        private ListView _PatientListView;
        private RelativeLayout _SubjectSelectedPane;
        private LinearLayout _SubjectInformation;
        private TextView _SubjectPreviewTitle;
        private TextView _SubjectPreviewNumber;
        private TextView _SubjectPreviewNumberValue;
        private TextView _SubjectPreviewLastCompletedVisit;
        private TextView _SubjectPreviewLastCompletedVisitValue;
        private TextView _SubjectPreviewLastVisitDate;
        private TextView _SubjectPreviewLastVisitDateValue;
        private TextView _SubjectPreviewNextScheduledVisit;
        private TextView _SubjectPreviewNextScheduledVisitValue;
        private TextView _SubjectErrorText;
        private LinearLayout _BottomTextContainer;

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Set before the layout and bindings exist, so the view model can already call back
            // into this activity's UnloadView.
            Vm.UnloadView = UnloadView;

            // Must come before SetBindings, since the bindings read view properties that call
            // FindViewById, and that only finds views once the layout is set.
            SetContentView(Resource.Layout.manage_subjects_page);

            // Bindings are made before the list is loaded, so the preview and header already
            // reflect the view model's state when the adapter appears.
            SetBindings();

            LoadSubjectsList();
        }

        /// <summary>
        /// Each binding is added to _bindings, which keeps the binding objects referenced after
        /// this method returns.
        /// </summary>
        private void SetBindings()
        {
            // Base, header and sync/logout bindings come first; the page-specific bindings below
            // then set the header's centre text.
            SetBaseBindings(this, Vm);
            SetUpSiteBasedHeaderBindings(true);
            SetSubjectPreviewBindings();
            this.SetSyncDataLogoutBindings<ManageSubjectsVm>();

            // Page Header Text
            _bindings.Add(this.SetBinding(() => Vm.SubjectManagementPageTitle, () => HeaderControl.HeaderTopCenterText.Text));

            // Subject Selection Declaration
            _bindings.Add(this.SetBinding(() => Vm.SelectSubjectInstructions, () => SelectASubject.Text));

            // Selected Patient ID
            _bindings.Add(this.SetBinding(() => Vm.IsSubjectSelected, () => SelectedSubject.Visibility).ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone));
            // The selected-subject label collapses (Gone) when no subject is chosen, so it takes
            // no room in the layout.
            _bindings.Add(this.SetBinding(() => Vm.SelectedSubjectText, () => SelectedSubject.Text));

            // Selected Patient Information
            _bindings.Add(this.SetBinding(() => Vm.IsSubjectSelected, () => SubjectSelectedPane.Visibility).ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Invisible));

            // Selected Patient Error
            _bindings.Add(this.SetBinding(() => Vm.ShowErrorSubjectSelection, () => SubjectErrorText.Visibility).ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone));
            // Unlike the preview pane just above, which turns Invisible and keeps its space, the
            // error text is Gone when hidden, so the layout closes up around it.
            _bindings.Add(this.SetBinding(() => Vm.SelectedSubjectErrorText, () => SubjectErrorText.Text));

            // Create New Subject
            _bindings.Add(this.SetBinding(() => Vm.ShowCreateSubject, () => CreateNewSubject.Visibility, BindingMode.TwoWay).ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Visible : ViewStates.Gone));
            // Tapping the create button runs the view model's create command; the button's
            // visibility follows ShowCreateSubject.
            CreateNewSubject.SetCommand("Click", Vm.CreatePatientCommand);

            // Footer
            FooterControl.FooterRightButton.SetCommand("Click", Vm.NextCommand);
            // Only labels are bound for the footer buttons here; the right button alone gets a
            // command (NextCommand).
            _bindings.Add(this.SetBinding(() => Vm.ButtonCreatePatientText, () => CreateNewSubject.ButtonLabel.Text));
            _bindings.Add(this.SetBinding(() => Vm.LeftButtonText, () => FooterControl.FooterLeftButton.ButtonLabel.Text));
            _bindings.Add(this.SetBinding(() => Vm.RightButtonText, () => FooterControl.FooterRightButton.ButtonLabel.Text));
        }

        /// <summary>
        /// Each preview row pairs a caption and a value; both parts of a row share one Show flag,
        /// so they appear and vanish together.
        /// </summary>
        private void SetSubjectPreviewBindings()
        {
            // Preview Title
            _bindings.Add(this.SetBinding(() => Vm.SubjectPreviewHeaderText, () => SubjectPreviewTitle.Text));

            // Preview Subject Number
            _bindings.Add(this.SetBinding(() => Vm.SubjectNumberPreviewText, () => SubjectPreviewNumber.Text));
            // The subject number has no visibility flag, so its row stays shown whenever the
            // preview pane is visible.
            _bindings.Add(this.SetBinding(() => Vm.SubjectNumber, () => SubjectPreviewNumberValue.Text));

            // Preview Last Completed Visit
            _bindings.Add(this.SetBinding(() => Vm.LastCompletedVisitPreviewText, () => SubjectPreviewLastCompletedVisit.Text));
            _bindings.Add(this.SetBinding(() => Vm.LastCompletedVisit, () => SubjectPreviewLastCompletedVisitValue.Text));
            // When ShowLastCompletedVisit is false, both caption and value are Gone.
            _bindings.Add(this.SetBinding(() => Vm.ShowLastCompletedVisit, () => SubjectPreviewLastCompletedVisit.Visibility).ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone));
            _bindings.Add(this.SetBinding(() => Vm.ShowLastCompletedVisit, () => SubjectPreviewLastCompletedVisitValue.Visibility).ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone));

            // Preview Last Visit Date
            _bindings.Add(this.SetBinding(() => Vm.LastVisitDatePreviewText, () => SubjectPreviewLastVisitDate.Text));
            _bindings.Add(this.SetBinding(() => Vm.LastVisitDate, () => SubjectPreviewLastVisitDateValue.Text));
            // Same pattern for the last visit date: ShowLastVisitDate false hides both views.
            _bindings.Add(this.SetBinding(() => Vm.ShowLastVisitDate, () => SubjectPreviewLastVisitDate.Visibility).ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone));
            _bindings.Add(this.SetBinding(() => Vm.ShowLastVisitDate, () => SubjectPreviewLastVisitDateValue.Visibility).ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone));

            // Preview Next Scheduled Visit
            _bindings.Add(this.SetBinding(() => Vm.ShowNextScheduledVisit, () => SubjectPreviewNextScheduledVisit.Visibility).ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone));
            // The next scheduled visit row follows the same caption, value and flag pattern, with
            // its visibility bindings placed around the text bindings.
            _bindings.Add(this.SetBinding(() => Vm.NextScheduledVisitPreviewText, () => SubjectPreviewNextScheduledVisit.Text));
            _bindings.Add(this.SetBinding(() => Vm.ShowNextScheduledVisit, () => SubjectPreviewNextScheduledVisitValue.Visibility).ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone));
            _bindings.Add(this.SetBinding(() => Vm.NextScheduledVisit, () => SubjectPreviewNextScheduledVisitValue.Text));
        }

        /// <summary>
        /// Must run after SetContentView, because PatientListView looks up the ListView from the
        /// inflated layout.
        /// </summary>
        private void LoadSubjectsList()
        {
            // Setup patient list
            PatientListAdapter = new PatientListAdapter(this, Vm.Patients);
            // The adapter is built over Vm.Patients, so the rows follow the view model's
            // collection and not a copy held by this activity.
            PatientListView.Adapter = PatientListAdapter;
            // Subscribed once per OnCreate; OnDestroy removes the same handler.
            PatientListView.ItemClick += PatientListView_ItemClick;

            // Subscribes to the adapter's Patients collection, so later changes to that collection
            // reach Patients_CollectionChanged.
            PatientListAdapter.Patients.CollectionChanged += Patients_CollectionChanged;
        }

        /// <summary>
        /// Toggles selection: with row 2 selected, tapping row 2 clears it to null, while tapping
        /// row 4 moves the selection to 4.
        /// </summary>
        private void PatientListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Set the selected tobe item to null if it is already selected
            if(PatientListAdapter.SelectedPosition == e.Position)
            {
                // A null position means nothing is selected; the patient read just below reflects
                // that cleared state.
                PatientListAdapter.SelectedPosition = null;
            }
            else
            {
                // e.Position is the zero-based index of the tapped row.
                PatientListAdapter.SelectedPosition = e.Position;
            }

            //Get the selected patient's details
            var selectedPatient = PatientListAdapter.GetSelectedPatient();

            //The VM properties take care of the UI updates for the other bound items
            Vm.PatientSelectedCommand.Execute(selectedPatient);

            // Notify the Parent Listview that the data has been updates so that is can redraw the items in the list including the selected item
            PatientListAdapter.NotifyDataSetChanged();
        }

        /// <summary>
        /// Looked up on first read and cached. If FindViewById returns null, null is stored, so the
        /// next read tries the lookup again.
        /// </summary>
        public TextView SelectASubject => _SelectASubject ?? (_SelectASubject = FindViewById<TextView>(Resource.Id.SelectASubject));

        public TextView SelectedSubject => _SelectedSubject ?? (_SelectedSubject = FindViewById<TextView>(Resource.Id.SelectedSubject));

        public LargeIconButtonControl CreateNewSubject => _CreateNewSubject ?? (_CreateNewSubject = FindViewById<LargeIconButtonControl>(Resource.Id.CreateNewSubject));

        public ListView PatientListView => _PatientListView ?? (_PatientListView = FindViewById<ListView>(Resource.Id.PatientListView));

        public RelativeLayout SubjectSelectedPane => _SubjectSelectedPane ?? (_SubjectSelectedPane = FindViewById<RelativeLayout>(Resource.Id.SubjectSelectedPane));

        public LinearLayout SubjectInformation => _SubjectInformation ?? (_SubjectInformation = FindViewById<LinearLayout>(Resource.Id.SubjectInformation));

        public TextView SubjectPreviewTitle => _SubjectPreviewTitle ?? (_SubjectPreviewTitle = FindViewById<TextView>(Resource.Id.SubjectPreviewTitle));

        /// <summary>
        /// Unlike its neighbours, this caches through the SubjectPreviewNumber1 property instead of
        /// a field directly, with the same lookup-once result.
        /// </summary>
        public TextView SubjectPreviewNumber => SubjectPreviewNumber1 ?? (SubjectPreviewNumber1 = FindViewById<TextView>(Resource.Id.SubjectPreviewNumber));

        public TextView SubjectPreviewNumberValue => _SubjectPreviewNumberValue ?? (_SubjectPreviewNumberValue = FindViewById<TextView>(Resource.Id.SubjectPreviewNumberValue));

        public TextView SubjectPreviewLastCompletedVisit => _SubjectPreviewLastCompletedVisit ?? (_SubjectPreviewLastCompletedVisit = FindViewById<TextView>(Resource.Id.SubjectPreviewLastCompletedVisit));

        public TextView SubjectPreviewLastCompletedVisitValue => _SubjectPreviewLastCompletedVisitValue ?? (_SubjectPreviewLastCompletedVisitValue = FindViewById<TextView>(Resource.Id.SubjectPreviewLastCompletedVisitValue));

        public TextView SubjectPreviewLastVisitDate => _SubjectPreviewLastVisitDate ?? (_SubjectPreviewLastVisitDate = FindViewById<TextView>(Resource.Id.SubjectPreviewLastVisitDate));

        public TextView SubjectPreviewLastVisitDateValue => _SubjectPreviewLastVisitDateValue ?? (_SubjectPreviewLastVisitDateValue = FindViewById<TextView>(Resource.Id.SubjectPreviewLastVisitDateValue));

        public TextView SubjectPreviewNextScheduledVisit => _SubjectPreviewNextScheduledVisit ?? (_SubjectPreviewNextScheduledVisit = FindViewById<TextView>(Resource.Id.SubjectPreviewNextScheduledVisit));

        public TextView SubjectPreviewNextScheduledVisitValue => _SubjectPreviewNextScheduledVisitValue ?? (_SubjectPreviewNextScheduledVisitValue = FindViewById<TextView>(Resource.Id.SubjectPreviewNextScheduledVisitValue));

        public TextView SubjectErrorText => _SubjectErrorText ?? (_SubjectErrorText = FindViewById<TextView>(Resource.Id.SubjectErrorText));

        public LinearLayout BottomTextContainer => _BottomTextContainer ?? (_BottomTextContainer = FindViewById<LinearLayout>(Resource.Id.BottomTextContainer));

        /// <summary>
        /// Plain wrapper over _SubjectPreviewNumber, which SubjectPreviewNumber uses as its cache.
        /// </summary>
        public TextView SubjectPreviewNumber1
        {
            get => _SubjectPreviewNumber;
            set => _SubjectPreviewNumber = value;
        }

        protected override void OnDestroy()
        {
            // Detaching the row click handler mirrors its attachment in LoadSubjectsList.
            PatientListView.ItemClick -= PatientListView_ItemClick;
            // The collection exposed by the adapter comes from the view model, which can outlive
            // this activity, so the subscription is removed to stop that collection from keeping
            // this activity referenced.
            PatientListAdapter.Patients.CollectionChanged -= Patients_CollectionChanged;
            // Handlers are removed before the base teardown runs.
            base.OnDestroy();
        }
    }
}
