/*
 * Builds the rater's menu for the current visit from RaterMenuVm. OnCreate inflates the layout,
 * binds the header, the section titles and four action buttons one way, adds the sync and logout
 * bindings, then builds one QuestionnaireListAdapter for each form list. Both list views share a
 * single ItemClick handler, which finds the list from the sender, records the tapped row on that
 * list's adapter and passes the selected questionnaire to StartQuestionnaireCommand. OnDestroy
 * removes the handler from both lists, matching the two subscriptions made at creation.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    /// <summary>
    /// The rater's menu for the current visit: the site forms and the subject/caregiver forms as two
    /// questionnaire lists, plus the buttons that hand the device to the subject or caregiver.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [Activity(Label = "RaterMenuActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class RaterMenuActivity : CaltaTroActivity
    {
        /// <summary>
        /// Adapters for the site-form list and the subject/caregiver list. The shared click handler
        /// picks between them, so both must be assigned before any row can be tapped.
        /// </summary>
        QuestionnaireListAdapter raterFormsListAdapter;
        QuestionnaireListAdapter subjectCaregiverFormsListAdapter;

        private TextView _RaterMenuVisitTitle;
        private TextView _SelectAQuestionnaire;
        private TextView _RaterMenuPhysicianFormsTitle;
        private ListView _PhysicianFormsListView;
        private TextView _RaterMenuSubjectFormsTitle;
        private ListView _SubjectCaregiverFormsListView;
        private LargeIconButtonControl _ReviewSubjectButton;
        private LargeIconButtonControl _ActivateSubjectForms;
        private LargeIconButtonControl _ActivateCaregiverForms;
        private LargeIconButtonControl _ActivateSiteInterviewForms;

        /// <summary>
        /// Read from App.Locator on each access rather than held by the activity.
        /// </summary>
        private RaterMenuVm Vm => App.Locator.RaterMenu;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Hands the view model this activity's UnloadView method for it to invoke later.
            Vm.UnloadView = UnloadView;

            // Must come before every binding and list setup, since the view properties rely on
            // FindViewById finding views in this layout.
            SetContentView(Resource.Layout.RaterMenu);

            SetBindings();
            this.SetSyncDataLogoutBindings<RaterMenuVm>();
            LoadQuestionnaireLists();
        }

        private void SetBindings()
        {
            SetBaseBindings(this, Vm);
            SetUpSiteBasedHeaderBindings(true);

            _bindings.Add(this.SetBinding(() => Vm.RaterMenuPageTitle, () => HeaderControl.HeaderTopCenterText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.CurrentVisitName, () => RaterMenuVisitTitle.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.RaterMenuInstructions, () => SelectAQuestionnaire.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.SiteFormsHeaderText, () => RaterMenuPhysicianFormsTitle.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.SubjectCaregiverFormsHeaderText, () => RaterMenuSubjectFormsTitle.Text, BindingMode.OneWay));

            _bindings.Add(this.SetBinding(() => Vm.ReviewSubjectButtonText, () => ReviewSubjectButton.ButtonLabel.Text, BindingMode.OneWay));
            // ReviewSubjectButton has no visibility binding, unlike the three activate buttons
            // below, so it keeps whatever visibility the layout gives it.
            ReviewSubjectButton.SetCommand("Click", Vm.ReviewSubjectCommand);

            _bindings.Add(this.SetBinding(() => Vm.ActivateSubjectFormsButtonText, () => ActivateSubjectForms.ButtonLabel.Text, BindingMode.OneWay));
            // Each activate button follows the same pattern: a bound label, visibility taken from
            // its own Show flag, and a click command with no parameter.
            SetVisibilityBinding(() => Vm.ShowActivateSubjectFormsButton, () => ActivateSubjectForms.Visibility);
            ActivateSubjectForms.SetCommand("Click", Vm.ActivateSubjectFormsCommand);

            _bindings.Add(this.SetBinding(() => Vm.ActivateCaregiverFormsButtonText, () => ActivateCaregiverForms.ButtonLabel.Text, BindingMode.OneWay));
            SetVisibilityBinding(() => Vm.ShowActivateCaregiverFormsButton, () => ActivateCaregiverForms.Visibility);
            ActivateCaregiverForms.SetCommand("Click", Vm.ActivateCaregiverFormsCommand);

            _bindings.Add(this.SetBinding(() => Vm.ActivateSiteInterviewFormsButtonText, () => ActivateSiteInterviewForms.ButtonLabel.Text, BindingMode.OneWay));
            SetVisibilityBinding(() => Vm.ShowActivateSiteInterviewFormsButton, () => ActivateSiteInterviewForms.Visibility);
            ActivateSiteInterviewForms.SetCommand("Click", Vm.ActivateSiteInterviewFormsCommand);

            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
        }

        private void LoadQuestionnaireLists()
        {
            raterFormsListAdapter = LoadQuestionnaireList(PhysicianFormsListView, Vm.RaterForms);
            subjectCaregiverFormsListAdapter = LoadQuestionnaireList(SubjectCaregiverFormsListView, Vm.SubjectCaregiverForms);
        }

        /// <summary>
        /// Creates the adapter over the given collection and the value of Vm.CurrentPatientVisit
        /// read at this moment, attaches it to the list and subscribes the shared click handler.
        /// The returned adapter is the one the handler later looks up for that list.
        /// </summary>
        private QuestionnaireListAdapter LoadQuestionnaireList(ListView listView, ObservableCollection<Questionnaire> questionnaires)
        {
            var adapter = new QuestionnaireListAdapter(this, questionnaires, Vm.CurrentPatientVisit);
            listView.Adapter = adapter;
            // Each call adds one subscription, and OnDestroy removes exactly one per list, so the
            // two must stay paired.
            listView.ItemClick += QuestionnaireListView_ItemClick;
            return adapter;
        }

        private void QuestionnaireListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The list is identified by comparing the sender with the cached
            // PhysicianFormsListView, and any other sender is treated as the subject/caregiver
            // list. For example, tapping the third site form gives Position 2, so
            // raterFormsListAdapter.SelectedPosition becomes 2, and GetSelectedQuestionnaire is
            // then read from that adapter.
            var adapter = sender == PhysicianFormsListView ? raterFormsListAdapter : subjectCaregiverFormsListAdapter;
            adapter.SelectedPosition = e.Position;
            // The view model decides from the form type and visit status whether it opens, and
            // whether as a new entry, a summary or a review.
            Vm.StartQuestionnaireCommand.Execute(adapter.GetSelectedQuestionnaire());
            // Runs after the command so the rows redraw with the new SelectedPosition, whatever
            // the view model did with the tap.
            adapter.NotifyDataSetChanged();
        }

        protected override void OnDestroy()
        {
            // The handler is removed before base.OnDestroy runs, so neither list view is left
            // holding a delegate to this activity.
            PhysicianFormsListView.ItemClick -= QuestionnaireListView_ItemClick;
            SubjectCaregiverFormsListView.ItemClick -= QuestionnaireListView_ItemClick;
            base.OnDestroy();
        }

        /// <summary>
        /// Each view property caches its first non-null FindViewById result in its backing field. A
        /// null result is looked up again on the next access.
        /// </summary>
        public TextView RaterMenuVisitTitle => _RaterMenuVisitTitle ?? (_RaterMenuVisitTitle = FindViewById<TextView>(Resource.Id.RaterMenuVisitTitle));

        public TextView SelectAQuestionnaire => _SelectAQuestionnaire ?? (_SelectAQuestionnaire = FindViewById<TextView>(Resource.Id.SelectAQuestionnaire));

        public TextView RaterMenuPhysicianFormsTitle => _RaterMenuPhysicianFormsTitle ?? (_RaterMenuPhysicianFormsTitle = FindViewById<TextView>(Resource.Id.RaterMenuPhysicianFormsTitle));

        public ListView PhysicianFormsListView => _PhysicianFormsListView ?? (_PhysicianFormsListView = FindViewById<ListView>(Resource.Id.PhysicianFormsListView));

        public TextView RaterMenuSubjectFormsTitle => _RaterMenuSubjectFormsTitle ?? (_RaterMenuSubjectFormsTitle = FindViewById<TextView>(Resource.Id.RaterMenuSubjectFormsTitle));

        public ListView SubjectCaregiverFormsListView => _SubjectCaregiverFormsListView ?? (_SubjectCaregiverFormsListView = FindViewById<ListView>(Resource.Id.SubjectCaregiverFormsListView));

        public LargeIconButtonControl ReviewSubjectButton => _ReviewSubjectButton ?? (_ReviewSubjectButton = FindViewById<LargeIconButtonControl>(Resource.Id.ReviewSubjectButton));

        public LargeIconButtonControl ActivateSubjectForms => _ActivateSubjectForms ?? (_ActivateSubjectForms = FindViewById<LargeIconButtonControl>(Resource.Id.ActivateSubjectForms));

        /// <summary>
        /// The layout id is spelled ActivateCareGiverForms, with a different case from the property
        /// name, so any rename has to match the layout.
        /// </summary>
        public LargeIconButtonControl ActivateCaregiverForms => _ActivateCaregiverForms ?? (_ActivateCaregiverForms = FindViewById<LargeIconButtonControl>(Resource.Id.ActivateCareGiverForms));

        public LargeIconButtonControl ActivateSiteInterviewForms => _ActivateSiteInterviewForms ?? (_ActivateSiteInterviewForms = FindViewById<LargeIconButtonControl>(Resource.Id.ActivateSiteInterviewForms));
    }
}
