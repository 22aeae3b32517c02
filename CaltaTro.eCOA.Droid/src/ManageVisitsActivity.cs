/*
 * Shows a patient's visit list and a preview of whichever visit is selected. The activity hands
 * the view model's PatientVisits to a PatientVisitListAdapter. A row click moves the adapter's
 * selection, passes the chosen visit to PatientVisitSelectedCommand, and then rebuilds the
 * preview's form lists. Most labels, visibilities and button commands come from MvvmLight bindings
 * to ManageVisitsVm, set up in OnCreate once the layout has been inflated. Handlers added in
 * LoadVisitsList are removed in OnDestroy.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Views;
using CaltaTro.eCOA.Droid.Extensions;
using Android.Views;
using CaltaTro.eCOA.Mobile.Shared;
using CaltaTro.eCOA.Mobile.Shared.AppModels;

namespace CaltaTro.eCOA.Droid
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [Activity(Label = "ManageVisitsActivity", Theme = "@style/MainTheme",
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public partial class ManageVisitsActivity : CaltaTroActivity
    {
        /// <summary>
        /// Created in LoadVisitsList and read by the click handler and OnDestroy, so it must not be
        /// null once OnCreate has finished.
        /// </summary>
        PatientVisitListAdapter patientVisitListAdapter;
        /// <summary>
        /// Resolved through App.Locator on every access rather than stored, so all members use
        /// whatever instance the locator returns for ManageVisits.
        /// </summary>
        ManageVisitsVm Vm => App.Locator.ManageVisits;

        #region Fields

        /// <summary>
        /// Each view below is looked up by id on first access and then cached; a null result is not
        /// cached, so a lookup made before SetContentView is simply retried later.
        /// </summary>
        private RelativeLayout _VisitSelectedPane;
        public RelativeLayout VisitSelectedPane => _VisitSelectedPane ?? (_VisitSelectedPane = FindViewById<RelativeLayout>(Resource.Id.VisitSelectedPane));

        private TextView _SelectAVisit;
        public TextView SelectAVisit => _SelectAVisit ?? (_SelectAVisit = FindViewById<TextView>(Resource.Id.SelectAVisit));

        private TextView _SelectedVisit;
        public TextView SelectedVisit => _SelectedVisit ?? (_SelectedVisit = FindViewById<TextView>(Resource.Id.SelectedVisit));

        private LargeIconButtonControl _CreateUnscheduledVisit;
        public LargeIconButtonControl CreateUnscheduledVisit => _CreateUnscheduledVisit ?? (_CreateUnscheduledVisit = FindViewById<LargeIconButtonControl>(Resource.Id.CreateUnscheduledVisit));

        private LargeIconButtonControl _CloseVisit;
        public LargeIconButtonControl CloseVisit => _CloseVisit ?? (_CloseVisit = FindViewById<LargeIconButtonControl>(Resource.Id.CloseVisit));

        private BadgeIconButtonControl _ManageSubject;
        public BadgeIconButtonControl ManageSubject => _ManageSubject ?? (_ManageSubject = FindViewById<BadgeIconButtonControl>(Resource.Id.ManageSubject));

        private TextView _VisitPreviewTitle;
        public TextView VisitPreviewTitle => _VisitPreviewTitle ?? (_VisitPreviewTitle = FindViewById<TextView>(Resource.Id.VisitPreviewTitle));

        private LinearLayout _FormsToCompleteContainer;
        public LinearLayout FormsToCompleteContainer => _FormsToCompleteContainer ?? (_FormsToCompleteContainer = FindViewById<LinearLayout>(Resource.Id.FormsToCompleteContainer));

        private LinearLayout _FormsToCompleteValue;
        public LinearLayout FormsToCompleteValue => _FormsToCompleteValue ?? (_FormsToCompleteValue = FindViewById<LinearLayout>(Resource.Id.FormsToCompleteValue));

        private LinearLayout _CompletedFormsContainer;
        public LinearLayout CompletedFormsContainer => _CompletedFormsContainer ?? (_CompletedFormsContainer = FindViewById<LinearLayout>(Resource.Id.CompletedFormsContainer));

        private LinearLayout _CompletedFormsValue;
        public LinearLayout CompletedFormsValue => _CompletedFormsValue ?? (_CompletedFormsValue = FindViewById<LinearLayout>(Resource.Id.CompletedFormsValue));

        private TextView _VisitPreviewCompletedFormsTitle;
        public TextView VisitPreviewCompletedFormsTitle => _VisitPreviewCompletedFormsTitle ?? (_VisitPreviewCompletedFormsTitle = FindViewById<TextView>(Resource.Id.VisitPreviewCompletedFormsTitle));

        private ListView _PatientVisitsListView;
        public ListView PatientVisitsListView => _PatientVisitsListView ?? (_PatientVisitsListView = FindViewById<ListView>(Resource.Id.PatientVisitsListView));

        private TextView _VisitPreviewNumber;
        public TextView VisitPreviewNumber => _VisitPreviewNumber ?? (_VisitPreviewNumber = FindViewById<TextView>(Resource.Id.VisitPreviewNumber));

        private TextView _VisitPreviewNumberValue;
        public TextView VisitPreviewNumberValue => _VisitPreviewNumberValue ?? (_VisitPreviewNumberValue = FindViewById<TextView>(Resource.Id.VisitPreviewNumberValue));

        private TextView _VisitPreviewCompletionDate;
        public TextView VisitPreviewCompletionDate => _VisitPreviewCompletionDate ?? (_VisitPreviewCompletionDate = FindViewById<TextView>(Resource.Id.VisitPreviewCompletionDate));

        private TextView _VisitPreviewCompletionDateValue;
        public TextView VisitPreviewCompletionDateValue => _VisitPreviewCompletionDateValue ?? (_VisitPreviewCompletionDateValue = FindViewById<TextView>(Resource.Id.VisitPreviewCompletionDateValue));

        private TextView _VisitPreviewFormsToCompleteTitle;
        public TextView VisitPreviewFormsToCompleteTitle => _VisitPreviewFormsToCompleteTitle ?? (_VisitPreviewFormsToCompleteTitle = FindViewById<TextView>(Resource.Id.VisitPreviewFormsToCompleteTitle));

        private LinearLayout _VisitInformation;
        public LinearLayout VisitInformation => _VisitInformation ?? (_VisitInformation = FindViewById<LinearLayout>(Resource.Id.VisitInformation));

        private LinearLayout _VisitNotesContainer;
        public LinearLayout VisitNotesContainer => _VisitNotesContainer ?? (_VisitNotesContainer = FindViewById<LinearLayout>(Resource.Id.VisitNotesContainer));

        private TextView _VisitPreviewNotes;
        public TextView VisitPreviewNotes => _VisitPreviewNotes ?? (_VisitPreviewNotes = FindViewById<TextView>(Resource.Id.VisitPreviewNotes));

        private TextView _VisitPreviewNotesValue;
        public TextView VisitPreviewNotesValue => _VisitPreviewNotesValue ?? (_VisitPreviewNotesValue = FindViewById<TextView>(Resource.Id.VisitPreviewNotesValue));

        private LargeIconButtonControl _SubjectScoresButton;
        public LargeIconButtonControl SubjectScoresButton => _SubjectScoresButton ?? (_SubjectScoresButton = FindViewById<LargeIconButtonControl>(Resource.Id.SubjectScoresButton));

        private TextView _VisitErrorText;
        public TextView VisitErrorText => _VisitErrorText ?? (_VisitErrorText = FindViewById<TextView>(Resource.Id.VisitErrorText));

        #endregion Fields

        /// <summary>
        /// Order matters: the views that SetBindings touches exist only after SetContentView, and
        /// the list is loaded last, once bindings are in place.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Gives the view model a way to close this screen; it is assigned before anything else
            // so it is set even if later setup throws.
            Vm.UnloadView = () => UnloadView();
            SetContentView(Resource.Layout.VisitManagementActivity);
            SetBindings();
            // Extension that attaches this screen's sync-data and logout bindings for the
            // ManageVisitsVm type.
            this.SetSyncDataLogoutBindings<ManageVisitsVm>();
            LoadVisitsList();
        }

        private void LoadVisitsList()
        {
            // The adapter is built over the view model's own PatientVisits collection, so later
            // changes to that collection reach the list through the CollectionChanged subscription
            // below.
            patientVisitListAdapter = new PatientVisitListAdapter(this, Vm.PatientVisits);
            PatientVisitsListView.Adapter = patientVisitListAdapter;
            PatientVisitsListView.ItemClick += PatientVisitsListView_ItemClick;
            // Unsubscribed in OnDestroy together with the ItemClick handler, so the view model's
            // PatientVisits collection does not keep this activity alive.
            patientVisitListAdapter.PatientVisits.CollectionChanged += PatientVisits_CollectionChanged;
        }

        /// <summary>
        /// Selection toggles. If row 2 is selected and row 2 is clicked, SelectedPosition becomes
        /// null. If row 4 is clicked instead, it becomes 4 and row 2 is no longer selected.
        /// </summary>
        private void PatientVisitsListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            //Check to see if the user clicked the item that was already selected
            if (patientVisitListAdapter.SelectedPosition == e.Position)
            {
                //Deselect it, because they are toggling it closed
                patientVisitListAdapter.SelectedPosition = null;
            }
            else
            {
                //Otherwise, just select the new one and let the old one close
                patientVisitListAdapter.SelectedPosition = e.Position;
            }

            //Get the visit that was just clicked
            var pv = patientVisitListAdapter.GetSelectedPatientVisit();

            //Then let the view model know about it!
            Vm.PatientVisitSelectedCommand.Execute(pv);
            // Redraws the rows so the previously and newly selected rows show their changed state.
            patientVisitListAdapter.NotifyDataSetChanged();
            // Runs after the command so the preview is built from the view model's state once it
            // has been told about the selection.
            RefreshVisitPreviewContainer();
        }

        /// <summary>
        /// Every binding is added to _bindings so it stays referenced while the activity lives; an
        /// unreferenced MvvmLight binding can be collected and stop updating.
        /// </summary>
        private void SetBindings()
        {
            SetBaseBindings(this, Vm);

            // From Header.axml
            SetUpSiteBasedHeaderBindings(true);

            // Done before the other bindings here; the preview pane's own fields and the Close
            // Visit button are wired there.
            SetUpVisitPreviewBindings();


            // OneTime bindings copy the text once and ignore later changes to these view model
            // properties.
            _bindings.Add(this.SetBinding(() => Vm.VisitManagementPageTitle, () => HeaderControl.HeaderTopCenterText.Text, BindingMode.OneTime));

            _bindings.Add(this.SetBinding(() => Vm.SelectVisitInstructions, () => SelectAVisit.Text, BindingMode.OneTime));

            _bindings.Add(this.SetBinding(() => Vm.VisitPreviewHeader, () => VisitPreviewTitle.Text, BindingMode.OneTime));

            // The pane becomes Invisible rather than Gone, so it keeps its space in the layout
            // while no visit is selected.
            _bindings.Add(this.SetBinding(() => Vm.IsPatientVisitSelected, () => VisitSelectedPane.Visibility, BindingMode.OneWay).ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Invisible));

            // Unlike the pane above, this label collapses (Gone) when nothing is selected.
            _bindings.Add(this.SetBinding(() => Vm.IsPatientVisitSelected, () => SelectedVisit.Visibility, BindingMode.OneWay).ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone));
            _bindings.Add(this.SetBinding(() => Vm.SelectedVisitText, () => SelectedVisit.Text));

            // The error text is shown only while ShowErrorVisitSelection is true; its wording
            // comes from ErrorVisitSelection on the next line.
            _bindings.Add(this.SetBinding(() => Vm.ShowErrorVisitSelection, () => VisitErrorText.Visibility, BindingMode.OneWay).ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone));
            _bindings.Add(this.SetBinding(() => Vm.ErrorVisitSelection, () => VisitErrorText.Text));

            // SetCommand wires the control's Click event to the command, so the button follows the
            // command's CanExecute state as MvvmLight provides.
            ManageSubject.SetCommand("Click", Vm.ReviewSubjectCommand);
            _bindings.Add(this.SetBinding(() => Vm.ReviewSubjectButtonText, () => ManageSubject.ButtonLabel.Text));

			// Hidden in every case on this screen; no binding ever makes it visible again.
			CreateUnscheduledVisit.Visibility = ViewStates.Gone;

            // Footer buttons map to the view model's Back and Next commands, with their labels
            // bound separately.
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
            _bindings.Add(this.SetBinding(() => Vm.LeftButtonText, () => FooterControl.FooterLeftButton.ButtonLabel.Text));

            FooterControl.FooterRightButton.SetCommand("Click", Vm.NextCommand);
            _bindings.Add(this.SetBinding(() => Vm.RightButtonText, () => FooterControl.FooterRightButton.ButtonLabel.Text));
        }

        /// <summary>
        /// Text bindings without an explicit mode use MvvmLight's default one-way mode, so these
        /// labels follow later changes to the view model.
        /// </summary>
        private void SetUpVisitPreviewBindings()
        {
            _bindings.Add(this.SetBinding(() => Vm.VisitNumberPreviewText, () => VisitPreviewNumber.Text));

            _bindings.Add(this.SetBinding(() => Vm.VisitNumber, () => VisitPreviewNumberValue.Text));

            _bindings.Add(this.SetBinding(() => Vm.VisitCompletionPreviewText, () => VisitPreviewCompletionDate.Text));

            _bindings.Add(this.SetBinding(() => Vm.VisitCompletion, () => VisitPreviewCompletionDateValue.Text));

            // The notes section collapses entirely when ShowVisitNotes is false.
            _bindings.Add(this.SetBinding(() => Vm.ShowVisitNotes, () => VisitNotesContainer.Visibility).ConvertSourceToTarget(b => b ? ViewStates.Visible : ViewStates.Gone));

            _bindings.Add(this.SetBinding(() => Vm.VisitNotesText, () => VisitPreviewNotes.Text));

            _bindings.Add(this.SetBinding(() => Vm.VisitNotes, () => VisitPreviewNotesValue.Text));

            // The completed and to-complete panels are shown or collapsed by their own flags,
            // whatever the form lists built in CreateFormDisplay contain.
            _bindings.Add(this.SetBinding(() => Vm.ShowCompletedFormsPanel, () => CompletedFormsContainer.Visibility, BindingMode.OneWay)
                .ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone));

            _bindings.Add(this.SetBinding(() => Vm.FormsToCompletePreviewText, () => VisitPreviewFormsToCompleteTitle.Text));

            _bindings.Add(this.SetBinding(() => Vm.ShowFormsToCompletePanel, () => FormsToCompleteContainer.Visibility, BindingMode.OneWay)
              .ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone));

            _bindings.Add(this.SetBinding(() => Vm.CompletedFormsPreviewText, () => VisitPreviewCompletedFormsTitle.Text));

            CloseVisit.SetCommand("Click", Vm.CloseVisitCommand);
            _bindings.Add(this.SetBinding(() => Vm.CloseVisitText, () => CloseVisit.ButtonLabel.Text));

            // The Close Visit button exists only when ShowVisitCloseout is true; its command was
            // wired on the line above.
            _bindings.Add(this.SetBinding(() => Vm.ShowVisitCloseout, () => CloseVisit.Visibility, BindingMode.OneWay)
              .ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone));
        }

        /// <summary>
        /// Rebuilds both form lists for the selected visit.
        /// </summary>
        private void RefreshVisitPreviewContainer()
        {
            // With no selection the old form views are left as they were; the pane is hidden by
            // the IsPatientVisitSelected binding anyway.
            if (!Vm.IsPatientVisitSelected)
            {
                return;
            }

            CreateFormDisplay(FormsToCompleteValue, Vm.FormsToComplete);
            CreateFormDisplay(CompletedFormsValue, Vm.CompletedForms);
        }

        /// <summary>
        /// Builds one header and one indented group per key of forms. For {"Scales": [A enabled, B
        /// disabled]} it adds a "Scales" header, then a group holding A styled PanelSubTitle1 and B
        /// styled PanelSubTitle2. An empty dictionary leaves the layout empty.
        /// </summary>
        private void CreateFormDisplay(LinearLayout layout, Dictionary<string, List<PreviewWindowItem>> forms)
        {
            // Clears the previous visit's views first, so repeated selections do not stack lists
            // on top of each other.
            layout.RemoveAllViews();
            // Passed to the SetTextViewProperties extension for every header and item.
            var textSize = 16;
            var tlp = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
            // Layout parameters for each form group; the 25-pixel left margin indents the group
            // under its header.
            var corner = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
            corner.SetMargins(25, 0, 0, 0);

            foreach (var formType in forms.Keys)
            {
                // The header style comes from wrapping the current activity's context in the
                // PanelTitle1 theme; a TextView takes its style only through the context it is
                // created with.
                var typeHeaderTextView = new TextView(new ContextThemeWrapper(ActivityBase.CurrentActivity, Resource.Style.PanelTitle1));

                typeHeaderTextView.SetTextViewProperties(formType, textSize, false);
                layout.AddView(typeHeaderTextView);

                // A vertical container so each form of this type sits on its own line.
                var formLayout = new LinearLayout(new ContextThemeWrapper(ActivityBase.CurrentActivity, Resource.Style.PanelLeftSide1)) { Orientation = Orientation.Vertical };
                formLayout.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);

                foreach (var sdf in forms[formType])
                {
                    // Disabled items use a different style so they look different from enabled
                    // ones.
                    var theme = sdf.IsEnabled ? Resource.Style.PanelSubTitle1 : Resource.Style.PanelSubTitle2;
                    var cellTextView = new TextView(new ContextThemeWrapper(ActivityBase.CurrentActivity, theme));
                    cellTextView.SetTextViewProperties(sdf.DisplayText, textSize, false);
                    // Each item is added with wrap-content parameters.
                    formLayout.AddView(cellTextView, tlp);
                }

                // This margin-bearing parameter set is applied when the group is added to the
                // layout.
                layout.AddView(formLayout, corner);
            }

            // Requests a redraw of the rebuilt layout; PostInvalidate can be called from any
            // thread.
            layout.PostInvalidate();
        }

        /// <summary>
        /// Detaches the handlers added in LoadVisitsList before the base teardown.
        /// </summary>
        protected override void OnDestroy()
        {
            PatientVisitsListView.ItemClick -= PatientVisitsListView_ItemClick;
            patientVisitListAdapter.PatientVisits.CollectionChanged -= PatientVisits_CollectionChanged;
            base.OnDestroy();
        }
    }
}
