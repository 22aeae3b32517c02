/*
 * Builds the read-only summary of a completed questionnaire. OnCreate inflates the layout, binds
 * the page title, the questionnaire title, both column headers, the score label and the score
 * value one way to QuestionnaireSummaryVm, and gives the question list an adapter over
 * QuestionSummaries. The only command wired here is the footer's back button. Views come from
 * lazily cached lookups, so the layout must be set before SetBindings runs.
 */
using System.Diagnostics.CodeAnalysis;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    /// <summary>
    /// Shows a completed questionnaire as question and answer lines under two column headers, then
    /// its total score.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [Activity(Label = "QuestionnaireSummaryActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class QuestionnaireSummaryActivity : CaltaTroActivity
    {
        /// <summary>
        /// Set once in LoadSummaryList and not read anywhere else in the activity.
        /// </summary>
        QuestionnaireSummaryListAdapter questionnaireSummaryListAdapter;

        private TextView _QuestionnaireTitle;
        private TextView _QuestionColumnHeaderText;
        private TextView _ResponseTitle;
        private ListView _QuestionsListView;
        private TextView _QuestionnaireScoreText;
        private TextView _QuestionnaireScore;

        /// <summary>
        /// Read from App.Locator on every access instead of being held by the activity.
        /// </summary>
        private QuestionnaireSummaryVm Vm => App.Locator.QuestionnaireSummary;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Hands the view model this activity's UnloadView method before anything else is set
            // up.
            Vm.UnloadView = UnloadView;

            // Has to come before SetBindings, because the view properties use FindViewById, which
            // finds nothing until the layout is inflated.
            SetContentView(Resource.Layout.QuestionnaireSummary);

            SetBindings();
            LoadSummaryList();
        }

        private void SetBindings()
        {
            SetBaseBindings(this, Vm);
            SetUpSiteBasedHeaderBindings(true);

            _bindings.Add(this.SetBinding(() => Vm.QuestionnaireSummaryPageTitle, () => HeaderControl.HeaderTopCenterText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.QuestionnaireSummaryHeaderText, () => QuestionnaireTitle.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.QuestionHeaderText, () => QuestionColumnHeaderText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.AnswerHeaderText, () => ResponseTitle.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.QuestionnaireScoreText, () => QuestionnaireScoreText.Text, BindingMode.OneWay));
            // The score label and the score value are separate view model properties bound to
            // separate TextViews, so each can change on its own.
            _bindings.Add(this.SetBinding(() => Vm.QuestionnaireScore, () => QuestionnaireScore.Text, BindingMode.OneWay));

            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
        }

        private void LoadSummaryList()
        {
            // Unlike the adapter in QuestionnaireReviewActivity, this one gets no header text. The
            // column headers are bound above the list to QuestionColumnHeaderText and
            // ResponseTitle instead.
            questionnaireSummaryListAdapter = new QuestionnaireSummaryListAdapter(this, Vm.QuestionSummaries);
            QuestionsListView.Adapter = questionnaireSummaryListAdapter;
        }

        /// <summary>
        /// Each property caches its first non-null FindViewById result in its backing field. A null
        /// result is looked up again on the next access.
        /// </summary>
        public TextView QuestionnaireTitle => _QuestionnaireTitle ?? (_QuestionnaireTitle = FindViewById<TextView>(Resource.Id.QuestionnaireTitle));

        public TextView QuestionColumnHeaderText => _QuestionColumnHeaderText ?? (_QuestionColumnHeaderText = FindViewById<TextView>(Resource.Id.QuestionColumnHeaderText));

        public TextView ResponseTitle => _ResponseTitle ?? (_ResponseTitle = FindViewById<TextView>(Resource.Id.ResponseTitle));

        public ListView QuestionsListView => _QuestionsListView ?? (_QuestionsListView = FindViewById<ListView>(Resource.Id.QuestionsListView));

        public TextView QuestionnaireScoreText => _QuestionnaireScoreText ?? (_QuestionnaireScoreText = FindViewById<TextView>(Resource.Id.QuestionnaireScoreText));

        public TextView QuestionnaireScore => _QuestionnaireScore ?? (_QuestionnaireScore = FindViewById<TextView>(Resource.Id.QuestionnaireScore));
    }
}
