/*
 * Hosts a paged questionnaire driven by QuestionnaireVm. OnCreate binds the header, progress,
 * scroll hints, footer and confirmation views, subscribes to rule runs and to the scroll view's
 * layout and scroll events, then builds the page the view model already holds. The footer commands
 * get a callback pair of LoadPage and UnloadPage, through which the view model swaps pages.
 * LoadPage fills questionViews and arms pageLayoutPending, the layout handler then reports
 * scrollability once, and rule runs update the question views found in questionViews. Activity and
 * permission results are forwarded to the controls that subscribed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Ioc;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Droid.Controls.Base;
using CaltaTro.eCOA.Droid.Extensions;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Droid.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Events;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    /// <summary>
    /// Shows one questionnaire page at a time: each question's text with the Android control the
    /// factory builds for it, inside a scroll view. The view model moves between pages and calls
    /// back to unload and load the page views; the last page is the confirmation page with the
    /// save buttons.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [Activity(Label = "QuestionnaireActivity", Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class QuestionnaireActivity : CaltaTroActivity
    {
        /// <summary>
        /// Text size passed to SetTextViewProperties for every question text.
        /// </summary>
        private const float QuestionTextSize = 20f;

        /// <summary>
        /// Each field caches the view its property below finds by id on first use.
        /// </summary>
        private TextView _QuestionnairePageTitle;
        private ProgressBar _QuestionnaireProgressBar;
        private TextView _ProgressBarText;
        private TextView _VisitQuestionnaireCompletedText;
        private LinearLayout _QuestionnaireScrollUpContainer;
        private TextView _QuestionnaireScrollUpMessage;
        private ScrollView _QuestionScrollView;
        private LinearLayout _QuestionnairePage;
        private LinearLayout _QuestionnaireScrollDownContainer;
        private TextView _QuestionnaireScrollDownMessage;
        private TextView _ConfirmationScreenText;
        private LargeIconButtonControl _ConfirmationSaveButton;
        private LargeIconButtonControl _ConfirmationSaveAndContinueButton;

        /// <summary>
        /// The view of each question on the page, so a rule run can show, hide, enable or disable
        /// it.
        /// </summary>
        private readonly Dictionary<Guid, View> questionViews = new Dictionary<Guid, View>();

        /// <summary>
        /// Set when a page is loaded; the first layout of that page tells the view model whether it
        /// scrolls.
        /// </summary>
        private bool pageLayoutPending;

        /// <summary>
        /// Each registered callback receives every activity result, so each one has to check the
        /// request code itself.
        /// </summary>
        public List<Action<int, Result, Intent>> OnActivityResultCallbacks { get; set; } = new List<Action<int, Result, Intent>>();

        /// <summary>
        /// Raised with each permission result, for the camera control that asked for it.
        /// </summary>
        public event EventHandler<CameraControl.PermissionsGranted> PermissionsGranted;

        /// <summary>
        /// Looked up from the locator on every access; OnDestroy checks it for null.
        /// </summary>
        private QuestionnaireVm Vm => App.Locator.Questionnaire;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Vm.UnloadView = UnloadView;

            SetContentView(Resource.Layout.Questionnaire);

            SetBindings();

            // Subscribed before LoadPage, so rule runs set off while building the first page
            // already reach this screen.
            Vm.QuestionRuleRun += Vm_QuestionRuleRun;
            // The layout and scroll handlers are attached before the page is built, so the first
            // layout of that page reaches the handler.
            QuestionScrollView.ViewTreeObserver.GlobalLayout += QuestionScrollView_GlobalLayout;
            QuestionScrollView.ScrollChange += QuestionScrollView_ScrollChange;

            // The view model loaded the first page in LoadState, before this screen existed.
            LoadPage();
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Copied first, since a callback may register further callbacks.
            OnActivityResultCallbacks.ToList().ForEach(callback => callback.Invoke(requestCode, resultCode, data));
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            // Every permission result is raised; the subscriber decides from RequestCode whether
            // it is the one waiting for it.
            PermissionsGranted?.Invoke(this, new CameraControl.PermissionsGranted { RequestCode = requestCode, Permissions = permissions, GrantResults = grantResults });
        }

        private void SetBindings()
        {
            SetBaseBindings(this, Vm);
            // Whether the base class also shows the site header's bottom part is taken from
            // ShowBottomHeader.
            SetUpSiteBasedHeaderBindings(Vm.ShowBottomHeader);

            _bindings.Add(this.SetBinding(() => Vm.QuestionnaireName, () => HeaderControl.HeaderTopCenterText.Text, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.PageName, () => QuestionnairePageTitle.Text, BindingMode.OneWay));
            SetVisibilityBinding(() => Vm.ShowPageTitle, () => QuestionnairePageTitle.Visibility);

            // The bar's Progress gets the view model's percentage as it stands.
            _bindings.Add(this.SetBinding(() => Vm.QuestionnaireCompletedPercentage, () => QuestionnaireProgressBar.Progress, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.QuestionnaireCompletedPercentageText, () => ProgressBarText.Text, BindingMode.OneWay));
            // The bar and its text share one visibility flag, so they always show or hide
            // together.
            SetVisibilityBinding(() => Vm.QuestionnaireProgressIsVisible, () => QuestionnaireProgressBar.Visibility);
            SetVisibilityBinding(() => Vm.QuestionnaireProgressIsVisible, () => ProgressBarText.Visibility);
            _bindings.Add(this.SetBinding(() => Vm.VisitQuestionnaireCompletedText, () => VisitQuestionnaireCompletedText.Text, BindingMode.OneWay));
            SetVisibilityBinding(() => Vm.ShowVisitQuestionnaireProgress, () => VisitQuestionnaireCompletedText.Visibility);

            _bindings.Add(this.SetBinding(() => Vm.ScrollUpText, () => QuestionnaireScrollUpMessage.Text, BindingMode.OneWay));
            SetVisibilityBinding(() => Vm.ShowScrollUpMessage, () => QuestionnaireScrollUpContainer.Visibility);
            _bindings.Add(this.SetBinding(() => Vm.ScrollDownText, () => QuestionnaireScrollDownMessage.Text, BindingMode.OneWay));
            SetVisibilityBinding(() => Vm.ShowScrollDownMessage, () => QuestionnaireScrollDownContainer.Visibility);

            _bindings.Add(this.SetBinding(() => Vm.PageFooterText, () => FooterControl.FooterMiddleText.Text, BindingMode.OneWay));
            SetVisibilityBinding(() => Vm.ShowPageFooterText, () => FooterControl.FooterMiddleText.Visibility);

            SetVisibilityBinding(() => Vm.ShowLeftButton, () => FooterControl.FooterLeftButton.Visibility);
            SetVisibilityBinding(() => Vm.ShowRightButton, () => FooterControl.FooterRightButton.Visibility);
            _bindings.Add(this.SetBinding(() => Vm.LeftButtonIsEnabled, () => FooterControl.FooterLeftButton.Enabled, BindingMode.OneWay));
            _bindings.Add(this.SetBinding(() => Vm.RightButtonIsEnabled, () => FooterControl.FooterRightButton.Enabled, BindingMode.OneWay));

            // In right-to-left layouts the left button moves forward and the right one back.
            var loadCallback = new QuestionnaireLoadCallback(LoadPage, UnloadPage);
            // The same QuestionnaireLoadCallback goes to both commands as their parameter, so in
            // either direction the view model reaches this screen's LoadPage and UnloadPage.
            FooterControl.FooterLeftButton.SetCommand("Click", Vm.IsRightToLeft ? Vm.QuestionnaireNextClick : Vm.QuestionnaireBackClick, loadCallback);
            FooterControl.FooterRightButton.SetCommand("Click", Vm.IsRightToLeft ? Vm.QuestionnaireBackClick : Vm.QuestionnaireNextClick, loadCallback);

            // With save-and-continue the plain save button becomes "save and exit".
            _bindings.Add(this.SetBinding(() => Vm.ConfirmationScreenText, () => ConfirmationScreenText.Text, BindingMode.OneWay));
            // Set once rather than bound, so a later change to IsSaveAndContinue or the button
            // texts does not reach this label.
            ConfirmationSaveButton.ButtonLabel.Text = Vm.IsSaveAndContinue ? Vm.SaveExitButtonText : Vm.SaveButtonText;
            _bindings.Add(this.SetBinding(() => Vm.SaveContinueButtonText, () => ConfirmationSaveAndContinueButton.ButtonLabel.Text, BindingMode.OneWay));
            // Both save buttons run one command; the false or true parameter is all that tells
            // them apart.
            ConfirmationSaveButton.SetCommand("Click", Vm.QuestionnaireSaveClick, false);
            ConfirmationSaveAndContinueButton.SetCommand("Click", Vm.QuestionnaireSaveClick, true);
        }

        /// <summary>
        /// Builds the views of the view model's current page. On the confirmation page only the
        /// completion text and the save buttons show.
        /// </summary>
        private void LoadPage()
        {
            // Resolved from the SimpleIoc container each time a page is built.
            var controlFactory = SimpleIoc.Default.GetInstance<IAndroidQuestionControlFactory>();

            foreach (Question question in Vm.CurrentPage.Questions)
            {
                // Choices shown next to the question lay out the text and its control side by
                // side; otherwise the control sits below the text.
                var questionView = new LinearLayout(this)
                {
                    Orientation = question.ShowChoicesNextToQuestion ? Orientation.Horizontal : Orientation.Vertical
                };

                var questionText = new TextView(this);
                // A question with no text gets an empty string.
                questionText.SetTextViewProperties(question.QuestionText ?? "", QuestionTextSize, true);
                questionView.AddView(questionText);

                // Instructions have no control, only their text.
                if (question.QuestionControl != null)
                {
                    // The factory gets this activity, the question's input field type and control,
                    // and the current patient.
                    var control = controlFactory.CreateControl(this, question.InputFieldTypeId, question.QuestionControl, Vm.CurrentPatient);
                    questionView.AddView(control);
                    // Ties the control's change event to the rule run for this question's id.
                    SubscribeControlChanged(control, question.Id);
                }

                // Stored before UpdateQuestionView, which finds the view only through this
                // dictionary; a repeated id replaces the earlier view.
                questionViews[question.Id] = questionView;
                UpdateQuestionView(question);
                QuestionnairePage.AddView(questionView);
            }

            // Read once per page, so all three views below follow the same answer.
            bool isConfirmationPage = Vm.IsConfirmationPage;
            ConfirmationScreenText.Visibility = isConfirmationPage ? ViewStates.Visible : ViewStates.Gone;
            ConfirmationSaveButton.Visibility = isConfirmationPage ? ViewStates.Visible : ViewStates.Gone;
            // The save-and-continue button needs both conditions; on the confirmation page without
            // save-and-continue only the text and the plain save button show.
            ConfirmationSaveAndContinueButton.Visibility = isConfirmationPage && Vm.IsSaveAndContinue ? ViewStates.Visible : ViewStates.Gone;

            // Each new page starts at its top, and the flag makes the next real layout report the
            // page's scrollability.
            QuestionScrollView.ScrollTo(0, 0);
            pageLayoutPending = true;
        }

        private void UnloadPage()
        {
            // Clearing the dictionary means a later rule run finds no views of the removed page.
            questionViews.Clear();
            QuestionnairePage.RemoveAllViews();
        }

        /// <summary>
        /// The handler captures questionId, so each control reports changes for its own question.
        /// </summary>
        private void SubscribeControlChanged(View control, Guid questionId)
        {
            // The question's rules run only when other questions on the page watch it.
            EventHandler changed = (sender, e) =>
            {
                if (Vm.IsQuestionInWatchList(questionId))
                {
                    Vm.ExecuteBusinessRulesOnControlValueChanged(new List<Guid> { questionId });
                }
            };

            // Only these two control kinds get the handler; any other control runs no rules from
            // here when it changes.
            if (control is IYPrimeEventControl eventControl)
            {
                eventControl.Changed += changed;
            }
            else if (control is NumericPadControl numericPad)
            {
                numericPad.Changed += changed;
            }
        }

        private void Vm_QuestionRuleRun(object sender, QuestionBusinessRuleEventArgs e)
        {
            // Only questions on the current page are updated; affected ids not on this page are
            // skipped.
            foreach (Question question in Vm.CurrentPage.Questions.Where(q => e.AffectedQuestionIds.Contains(q.Id)))
            {
                UpdateQuestionView(question);
            }
        }

        /// <summary>
        /// A hidden question takes no space; a disabled one stays visible but dimmed, and the view
        /// model keeps no answers of hidden or disabled questions.
        /// </summary>
        private void UpdateQuestionView(Question question)
        {
            // A question with no view on this page is left alone.
            if (questionViews.TryGetValue(question.Id, out View questionView))
            {
                questionView.Visibility = question.IsVisible ? ViewStates.Visible : ViewStates.Gone;
                questionView.Enabled = question.IsEnabled;
                // Disabled questions drop to half opacity; enabled ones are fully opaque.
                questionView.Alpha = question.IsEnabled ? 1f : 0.5f;
            }
        }

        private void QuestionScrollView_GlobalLayout(object sender, EventArgs e)
        {
            // Only the first layout of a page counts, because every later one would reset the
            // view model's scrolled-to-bottom state.
            if (pageLayoutPending && QuestionScrollView.Height > 0)
            {
                pageLayoutPending = false;
                // Passes the helper's verdict on whether the scroll view can scroll.
                Vm.ScrollViewLayoutChanged(UIHelper.IsViewScrollable(QuestionScrollView));
            }
        }

        private void QuestionScrollView_ScrollChange(object sender, View.ScrollChangeEventArgs e)
        {
            // The page is the scroll view's only child and starts at its top, so its height is its
            // bottom.
            Vm.QuestionnaireScrollChanged(QuestionScrollView.Height, QuestionnairePage.Height, e.ScrollY);
        }

        protected override void OnDestroy()
        {
            // The view model is unregistered when the app navigates away.
            if (Vm != null) Vm.QuestionRuleRun -= Vm_QuestionRuleRun;
            // Removes the layout and scroll handlers added in OnCreate.
            QuestionScrollView.ViewTreeObserver.GlobalLayout -= QuestionScrollView_GlobalLayout;
            QuestionScrollView.ScrollChange -= QuestionScrollView_ScrollChange;
            base.OnDestroy();
        }

        public TextView QuestionnairePageTitle => _QuestionnairePageTitle ?? (_QuestionnairePageTitle = FindViewById<TextView>(Resource.Id.QuestionnairePageTitle));

        /// <summary>
        /// Looked up by the layout id progressBar, which is not named after this property like the
        /// others.
        /// </summary>
        public ProgressBar QuestionnaireProgressBar => _QuestionnaireProgressBar ?? (_QuestionnaireProgressBar = FindViewById<ProgressBar>(Resource.Id.progressBar));

        public TextView ProgressBarText => _ProgressBarText ?? (_ProgressBarText = FindViewById<TextView>(Resource.Id.ProgressBarText));

        public TextView VisitQuestionnaireCompletedText => _VisitQuestionnaireCompletedText ?? (_VisitQuestionnaireCompletedText = FindViewById<TextView>(Resource.Id.VisitQuestionnaireCompletedText));

        public LinearLayout QuestionnaireScrollUpContainer => _QuestionnaireScrollUpContainer ?? (_QuestionnaireScrollUpContainer = FindViewById<LinearLayout>(Resource.Id.QuestionnaireScrollUpContainer));

        public TextView QuestionnaireScrollUpMessage => _QuestionnaireScrollUpMessage ?? (_QuestionnaireScrollUpMessage = FindViewById<TextView>(Resource.Id.QuestionnaireScrollUpMessage));

        /// <summary>
        /// The scroll view whose layout and scroll events drive the view model's scroll state.
        /// </summary>
        public ScrollView QuestionScrollView => _QuestionScrollView ?? (_QuestionScrollView = FindViewById<ScrollView>(Resource.Id.QuestionScrollView));

        /// <summary>
        /// The only child of the scroll view; LoadPage adds the question views here and UnloadPage
        /// removes them.
        /// </summary>
        public LinearLayout QuestionnairePage => _QuestionnairePage ?? (_QuestionnairePage = FindViewById<LinearLayout>(Resource.Id.QuestionnairePage));

        public LinearLayout QuestionnaireScrollDownContainer => _QuestionnaireScrollDownContainer ?? (_QuestionnaireScrollDownContainer = FindViewById<LinearLayout>(Resource.Id.QuestionnaireScrollDownContainer));

        public TextView QuestionnaireScrollDownMessage => _QuestionnaireScrollDownMessage ?? (_QuestionnaireScrollDownMessage = FindViewById<TextView>(Resource.Id.QuestionnaireScrollDownMessage));

        public TextView ConfirmationScreenText => _ConfirmationScreenText ?? (_ConfirmationScreenText = FindViewById<TextView>(Resource.Id.ConfirmationScreenText));

        public LargeIconButtonControl ConfirmationSaveButton => _ConfirmationSaveButton ?? (_ConfirmationSaveButton = FindViewById<LargeIconButtonControl>(Resource.Id.ConfirmationSaveButton));

        /// <summary>
        /// Shown only on the confirmation page and only with save-and-continue, as set in LoadPage.
        /// </summary>
        public LargeIconButtonControl ConfirmationSaveAndContinueButton => _ConfirmationSaveAndContinueButton ?? (_ConfirmationSaveAndContinueButton = FindViewById<LargeIconButtonControl>(Resource.Id.ConfirmationSaveAndContinueButton));
    }
}
