/*
 * Builds the screen where a questionnaire's answers are checked and marked as reviewed. OnCreate
 * inflates the layout, binds the header, the diary name and the mark-as-reviewed button one way to
 * QuestionnaireReviewVm, then gives the answer list an adapter built over QuestionSummaries. Views
 * are looked up lazily and cached on first use, so SetContentView has to run before any binding
 * touches them.
 */
using System.Diagnostics.CodeAnalysis;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using CaltaTro.eCOA.Droid.Classes;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    /// <summary>
    /// Lets the rater review a subject's answers, one row per question with a column per visit, and
    /// mark the entry as reviewed.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [Activity(Label = "QuestionnaireReviewActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class QuestionnaireReviewActivity : CaltaTroActivity
    {
        QuestionnaireReviewListAdapter questionnaireReviewListAdapter;

        private TextView _QuestionnaireReviewDiaryName;
        private ListView _QuestionAnswersListView;
        private LargeIconButtonControl _MarkAsReviewedButton;

        /// <summary>
        /// Read through App.Locator on every access rather than being stored in the activity.
        /// </summary>
        private QuestionnaireReviewVm Vm => App.Locator.QuestionnaireReview;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Hands the view model this activity's UnloadView method for it to invoke later.
            Vm.UnloadView = UnloadView;

            // Must come before SetBindings and LoadSummaryList, because FindViewById finds nothing
            // until the layout is set, and the view properties below would then have no views to
            // bind.
            SetContentView(Resource.Layout.QuestionnaireReview);

            SetBindings();
            LoadSummaryList();
        }

        private void SetBindings()
        {
            SetBaseBindings(this, Vm);
            SetUpSiteBasedHeaderBindings(true);

            _bindings.Add(this.SetBinding(() => Vm.QuestionnaireReviewTitle, () => HeaderControl.HeaderTopCenterText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.QuestionnaireSummaryHeaderText, () => QuestionnaireReviewDiaryName.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.MarkAsReviewedText, () => MarkAsReviewedButton.ButtonLabel.Text, BindingMode.OneWay));

            // Visibility follows ShowMarkReviewedButton and the enabled state follows
            // MarkAsReviewedEnabled, so the button can be shown yet disabled.
            SetVisibilityBinding(() => Vm.ShowMarkReviewedButton, () => MarkAsReviewedButton.Visibility);
            _bindings.Add(this.SetBinding(() => Vm.MarkAsReviewedEnabled, () => MarkAsReviewedButton.Enabled, BindingMode.OneWay));

            // The entry under review was set in LoadState, so it is passed as the fixed parameter.
            MarkAsReviewedButton.SetCommand("Click", Vm.MarkQuestionnaireAsReviewed, Vm.CurrentDiaryEntry);
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.BackCommand);
        }

        private void LoadSummaryList()
        {
            // The adapter receives the summaries collection and the question column header once.
            // LoadSummaryList is only called from OnCreate, so a new adapter is made only when the
            // activity is created again.
            questionnaireReviewListAdapter = new QuestionnaireReviewListAdapter(this, Vm.QuestionSummaries, Vm.QuestionHeaderText);
            QuestionAnswersListView.Adapter = questionnaireReviewListAdapter;
        }

        /// <summary>
        /// Each view property calls FindViewById on first use and caches the result in its backing
        /// field. A null result is not cached, so the lookup is repeated on the next access.
        /// </summary>
        public TextView QuestionnaireReviewDiaryName => _QuestionnaireReviewDiaryName ?? (_QuestionnaireReviewDiaryName = FindViewById<TextView>(Resource.Id.QuestionnaireReviewDiaryName));

        public ListView QuestionAnswersListView => _QuestionAnswersListView ?? (_QuestionAnswersListView = FindViewById<ListView>(Resource.Id.QuestionAnswersListView));

        public LargeIconButtonControl MarkAsReviewedButton => _MarkAsReviewedButton ?? (_MarkAsReviewedButton = FindViewById<LargeIconButtonControl>(Resource.Id.MarkAsReviewedButton));
    }
}
