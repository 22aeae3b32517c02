/*
 * Runs a questionnaire one page at a time: it collects answers from each page's question controls
 * into a diary entry, saves that entry, then picks the next screen. LoadState resets per-visit
 * state and resolves the questionnaire from the navigation parameter. InitializeQuestionnaire then
 * appends a confirmation page, loads or creates the diary entry and calls LoadPage. LoadPage
 * builds controls for the page's questions, rebuilds the rule watch list and applies enable and
 * visible rules. The Next and Back commands move between pages through FindNextPage and the
 * PageHistory stack, with Next running error, information and confirmation checks first. The Save
 * command drops answers from pages left off the final path, saves on a background task and runs a
 * navigation action chosen by questionnaire type and by whether the device is site-based; control
 * edits call ExecuteBusinessRulesOnControlValueChanged, which re-evaluates dependent questions and
 * raises QuestionRuleRun.
 */
using Config.Enums;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CaltaTro.BusinessRule.Entities;
using CaltaTro.BusinessRule.Exceptions;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Controls.Base;
using CaltaTro.eCOA.Mobile.Shared.Events;
using CaltaTro.eCOA.Mobile.Shared.Exceptions;
using CaltaTro.eCOA.Mobile.Shared.Extensions;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Utilities;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    /// <summary>
    /// State is only usable after LoadState has run. Until then CurrentPage, CurrentDiaryEntry,
    /// TrackedDiaryPageNavigation and the watch list are unset, so the scroll handlers and rule
    /// entry points would dereference null.
    /// </summary>
    public class QuestionnaireVm : BaseViewModel
    {
        #region Dependencies

        private readonly IQuestionControlFactory _questionControlFactory;
        private readonly IQuestionService _questionService;
        private readonly IRuleService _businessRuleService;
        private readonly ICareGiverService _careGiverService;
        private readonly IPatientService _patientService;
        private readonly IPatientVisitService _patientVisitService;

        private readonly IMobileAlarmService _mobileAlarmService;

        private readonly ILoggingService _loggingService;
        private readonly ISiteService _siteService;
        private readonly ILanguageService _languageService;

        #endregion

        /// <summary>
        /// Only stores the services. Questionnaire, page and diary entry state is built later, by
        /// LoadState and InitializeQuestionnaire.
        /// </summary>
        public QuestionnaireVm(IQuestionControlFactory questionControlFactory, IQuestionService questionService, 
            IRuleService businessRuleService, ICareGiverService careGiverService, IPatientService patientService, 
            IPatientVisitService patientVisitService, IMobileAlarmService mobileAlarmService,
            ILoggingService loggingService, ISiteService siteService, ILanguageService languageService) : base(loggingService)
        {
            _questionControlFactory = questionControlFactory;
            _questionService = questionService;
            _businessRuleService = businessRuleService;
            _careGiverService = careGiverService;
            _patientService = patientService;
            _patientVisitService = patientVisitService;
            _mobileAlarmService = mobileAlarmService;

            _loggingService = loggingService;
            _siteService = siteService;
            _languageService = languageService;
        }

        /// <summary>
        /// Assigned in LoadState from the navigation parameter. InitializeQuestionnairePages
        /// appends a synthetic confirmation page to its DiaryPages. After a handheld
        /// save-and-continue without daisy chaining it is set to null.
        /// </summary>
        public Questionnaire CurrentQuestionnaire { get; set; }
        /// <summary>
        /// Derived in InitializeQuestionnaire from TrainingQuestionnaireTypeList. When true, saving
        /// marks the diary taker's training as complete and does not save the diary entry, and the
        /// first page clears earlier answers on forward entry.
        /// </summary>
        public bool IsTraining { get; set; }
        /// <summary>
        /// Computed once per questionnaire by CanSaveAndContinue, which asks the question service
        /// whether another questionnaire follows this one.
        /// </summary>
        public bool IsSaveAndContinue { get; set; }

        /// <summary>
        /// Set true by every LoadPage call. It gates SetNavigationBasedOnScroll, so the scroll
        /// handlers only touch the forward button after a page has been loaded.
        /// </summary>
        public bool CheckForScroll { get; set; }
        /// <summary>
        /// True when any question on any page uses the Bluetooth input type checked in
        /// InitializeQuestionnaire. The radio is switched on at start and switched off again after
        /// a successful save.
        /// </summary>
        private bool BluetoothRequired { get; set; }
        /// <summary>
        /// True when the patient's next diary date is not today. It is handed to every question
        /// control the factory creates.
        /// </summary>
        private bool QuestionnaireIsRetrospective { get; set; }
        private bool UseTwentyFourHourTime { get; set; }

        /// <summary>
        /// Shared with the rule service. GetParsedBusinessRule receives it when the watch list is
        /// built, and ExecuteBusinessRulesOnControlValueChanged fills its page and diary answers
        /// before live rules run against it.
        /// </summary>
        private ExecutionSession CurrentExecutionSession { get; set; } = new ExecutionSession();

        public DiaryPage CurrentPage { get; set; }
        public bool PageLoaded { get; set; }
        public bool IsConfirmationPage { get { return CurrentPage.Number == ConfirmationPageNumber; } }

        /// <summary>
        /// int.MaxValue sorts the synthetic confirmation page after every real page number. It also
        /// lets the confirmation page be found with Single by number.
        /// </summary>
        private const int ConfirmationPageNumber = int.MaxValue;
        /// <summary>
        /// FirstPageNumber and LastPageNumber are the lowest and highest real page numbers, with
        /// the confirmation page left out. They are set in InitializeQuestionnairePages.
        /// </summary>
        private int FirstPageNumber { get; set; }
        private int LastPageNumber { get; set; }

        private bool IsFirstPage { get { return CurrentPage.Number == FirstPageNumber; } }
        private bool IsLastPage { get { return CurrentPage.Number == LastPageNumber; } }
        /// <summary>
        /// Ids of the pages shown, in order, with the current page on top. LoadNextPage pushes,
        /// LoadPreviousPage pops, and the stack depth also feeds the progress percentage.
        /// </summary>
        private Stack<Guid> PageHistory { get; set; } = new Stack<Guid>();
        /// <summary>
        /// Set by the scroll handlers and read by SetNavigationBasedOnScroll to decide whether the
        /// forward button may be enabled.
        /// </summary>
        private bool ScrolledToBottom { get; set; }

        /// <summary>
        /// True only when an existing diary entry was passed in on a handheld device. Its negation
        /// is passed to SaveDiaryEntry as the second argument.
        /// </summary>
        private bool EditingDiaryEntry { get; set; }
        /// <summary>
        /// Created or cleared on each page load. Each entry links a source question on the current
        /// page to a target question whose enabled or visible state depends on it.
        /// </summary>
        private List<BusinessRuleQuestionWatcher> WatchedBusinessRuleQuestionList { get; set; }
        private DiaryEntry CurrentDiaryEntry { get; set; }
        /// <summary>
        /// Set from the navigation parameter. When present after a non-training save, the entry is
        /// marked as reviewed, and both this reference and CurrentDiaryEntry are cleared.
        /// </summary>
        private DiaryEntry ReviewDiaryEntry { get; set; }
        public IEnumerable<Answer> CurrentDiaryEntryAnswers { get { return CurrentDiaryEntry.Answers; } }
        /// <summary>
        /// Ids of pages the user has moved forward from. LoadNextPage adds the page being left and
        /// LoadPreviousPage removes the page being left. At save, answers whose question belongs to
        /// a page not in this set are discarded. For example, on the path A→B→C, going back to B
        /// and then A, and then having a rule jump from A to D, drops B's answers.
        /// </summary>
        public HashSet<Guid> TrackedDiaryPageNavigation { get; set; }
        /// <summary>
        /// Raised after live rule evaluation with the distinct ids of questions whose state was
        /// evaluated. UnloadState detaches every handler.
        /// </summary>
        public event EventHandler<QuestionBusinessRuleEventArgs> QuestionRuleRun;

        private string questionnaireName;
        public string QuestionnaireName
        {
            get { return questionnaireName; }
            set { questionnaireName = value; RaisePropertyChanged(nameof(QuestionnaireName)); }
        }

        private string pageName;
        public string PageName
        {
            get { return pageName; }
            set { pageName = value; RaisePropertyChanged(nameof(PageName)); }
        }

        /// <summary>
        /// Builds a new list on each access. These are the four training types that make IsTraining
        /// true.
        /// </summary>
        private List<int> TrainingQuestionnaireTypeList { get { return new List<int>() { QuestionnaireType.PatientHandheldTraining.Id, QuestionnaireType.ObserverHandheldTraining.Id, QuestionnaireType.PatientTabletTraining.Id, QuestionnaireType.ObserverTabletTraining.Id }; } }
        public bool QuestionnaireProgressIsVisible { get { return AppHelper.SiteBased && StudyCustomHelper.ShowQuestionnaireProgress && CurrentQuestionnaire != null && !IsTraining; } }
        public bool ShowVisitQuestionnaireProgress { get { return AppHelper.SiteBased && StudyCustomHelper.ShowVisitQuestionnaireProgress && CurrentQuestionnaire != null && !IsTraining; } }
        public bool ShowBottomHeader { get { return AppHelper.SiteBased; } }
        private bool showleftButton;
        public bool ShowLeftButton { get { return showleftButton; } set { showleftButton = value; RaisePropertyChanged(nameof(ShowLeftButton)); } }

        private bool showRightButton;
        public bool ShowRightButton { get { return showRightButton; } set { showRightButton = value; RaisePropertyChanged(nameof(ShowRightButton)); } }

        private bool leftButtonIsEnabled;
        public bool LeftButtonIsEnabled { get { return leftButtonIsEnabled; } set { leftButtonIsEnabled = value; RaisePropertyChanged(nameof(LeftButtonIsEnabled)); } }

        private bool rightButtonIsEnabled;
        public bool RightButtonIsEnabled { get { return rightButtonIsEnabled; } set { rightButtonIsEnabled = value; RaisePropertyChanged(nameof(RightButtonIsEnabled)); } }

        private bool showScrollDownMessage;
        public bool ShowScrollDownMessage { get { return showScrollDownMessage; } set { showScrollDownMessage = value; RaisePropertyChanged(nameof(ShowScrollDownMessage)); } }

        private bool showScrollUpMessage;
        public bool ShowScrollUpMessage { get { return showScrollUpMessage; } set { showScrollUpMessage = value; RaisePropertyChanged(nameof(ShowScrollUpMessage)); } }

        /// <summary>
        /// When the layout cannot scroll, the whole page is already in view. So ScrolledToBottom
        /// becomes true and the forward button can be enabled at once; a scrollable layout resets
        /// it to false until the user reaches the end.
        /// </summary>
        public void ScrollViewLayoutChanged(bool isViewScrollable)
        {
            ScrolledToBottom = !isViewScrollable;
            ShowScrollDownMessage = isViewScrollable;
            ShowScrollUpMessage = false;
            SetNavigationBasedOnScroll();
        }

        /// <summary>
        /// Classifies the scroll position with a 10-unit tolerance. For example, viewHeight 800,
        /// scrollY 1200 and viewBottom 2005 give endOfScroll 2000 and result 5, which counts as the
        /// bottom. Result 0 with scrollY 0 means the content fits exactly, so both hints are
        /// hidden. The scroll hints only show when the page enables scroll-for-more.
        /// ScrolledToBottom is set true here but only ScrollViewLayoutChanged clears it.
        /// </summary>
        public void QuestionnaireScrollChanged(int viewHeight, int viewBottom, int scrollY)
        {
            bool scrollEnabled = CurrentPage.IsScrollForMoreEnabled;
            int endOfScroll = viewHeight + scrollY;
            int result = viewBottom - endOfScroll;
            // This first branch is checked ahead of the bottom test. Content that fits exactly
            // therefore hides both hints without marking the page as scrolled to the bottom here.
            if (result == 0 && scrollY == 0)
            {
                ShowScrollDownMessage = false;
                ShowScrollUpMessage = false;
            }
            else if (result <= 10)
            {
                ShowScrollDownMessage = false;
                ShowScrollUpMessage = scrollEnabled;
                ScrolledToBottom = true;
            }
            else if (scrollY <= 10)
            {
                ShowScrollDownMessage = scrollEnabled;
                ShowScrollUpMessage = false;
            }
            else
            {
                ShowScrollDownMessage = scrollEnabled;
                ShowScrollUpMessage = scrollEnabled;
            }

            SetNavigationBasedOnScroll();
        }

        /// <summary>
        /// Linear scan by source question id. It relies on LoadPage having created the watch list.
        /// The view can use this to decide whether a control change needs live rule evaluation.
        /// </summary>
        public bool IsQuestionInWatchList(Guid questionId)
        {
            foreach (BusinessRuleQuestionWatcher question in WatchedBusinessRuleQuestionList)
            {
                if (question.SourceQuestionId == questionId)
                {
                    return true;
                }
            }

            return false;
        }

        private int questionnaireCompletedPercentage;
        public int QuestionnaireCompletedPercentage { get { return questionnaireCompletedPercentage; } set { questionnaireCompletedPercentage = value; RaisePropertyChanged(nameof(QuestionnaireCompletedPercentage)); } }

        private string questionnaireCompletedPercentageText;
        public string QuestionnaireCompletedPercentageText { get { return questionnaireCompletedPercentageText; } set { questionnaireCompletedPercentageText = value; RaisePropertyChanged(nameof(QuestionnaireCompletedPercentageText)); } }

        private string visitQuestionnaireCompletedText;
        public string VisitQuestionnaireCompletedText { get { return visitQuestionnaireCompletedText; } set { visitQuestionnaireCompletedText = value; RaisePropertyChanged(nameof(VisitQuestionnaireCompletedText)); } }

        private bool showSubjectTextDisplay;
        public bool ShowSubjectTextDisplay { get { return showSubjectTextDisplay; } set { showSubjectTextDisplay = value; RaisePropertyChanged(nameof(ShowSubjectTextDisplay)); } }
        private bool showPageTitle;
        public bool ShowPageTitle { get { return showPageTitle; } set { showPageTitle = value; RaisePropertyChanged(nameof(ShowPageTitle)); } }
        private bool showPageFooterText;
        public bool ShowPageFooterText { get { return showPageFooterText; } set { showPageFooterText = value; RaisePropertyChanged(nameof(ShowPageFooterText)); } }
        private string pageFooterText;
        public string PageFooterText { get { return pageFooterText; } set { pageFooterText = value; RaisePropertyChanged(nameof(PageFooterText)); } }

        public string SubjectTextDisplay { get { return _languageService.GetGlobalizationResource("SubjectText") + CurrentPatient.PatientNumber; } }
        public string ConfirmationScreenText { get { return _languageService.GetGlobalizationResource("YouCompletedQuestionnaire"); } }

        public string SaveButtonText { get { return _languageService.GetGlobalizationResource("Save"); } }
        public string SaveExitButtonText { get { return _languageService.GetGlobalizationResource("SaveExit"); } }
        public string SaveContinueButtonText { get { return _languageService.GetGlobalizationResource("SaveContinue"); } }
        public string YesText { get { return _languageService.GetGlobalizationResource("Yes"); } }
        public string NoText { get { return _languageService.GetGlobalizationResource("No"); } }
        public string TrainingText { get { return _languageService.GetGlobalizationResource("TrainingButtonText"); } }
        public string ScrollUpText { get { return _languageService.GetGlobalizationResource("keyScrollForMore"); } }
        public string ScrollDownText { get { return _languageService.GetGlobalizationResource("keyScrollForMore"); } }

        public string CancelText { get { return _languageService.GetGlobalizationResource("Cancel"); } }

        /// <summary>
        /// The order of steps matters here. Answers from the incoming page's existing controls are
        /// copied in before LoadPageCallback, which may clear them for training. Controls must
        /// exist before the watch list and CheckBusinessRules read CurrentPage.Questions.
        /// Navigation is disabled for the whole load and re-enabled at the end.
        /// </summary>
        private void LoadPage(bool NavigatingBack)
        {
            PageLoaded = false;
            DisableNavigation();
            CheckForScroll = true;
            // Translation keys that are blank give null titles and footers instead of a lookup.
            PageName = !string.IsNullOrWhiteSpace(CurrentPage.TranslationKey) ? _languageService.GetGlobalizationResource(CurrentPage.TranslationKey) : null;
            PageFooterText = !string.IsNullOrWhiteSpace(CurrentPage.FooterText) ? _languageService.GetGlobalizationResource(CurrentPage.FooterText) : null;
            // On a first visit the page has no questions yet, so this adds nothing. On a revisit
            // the controls built earlier still hold the user's values, and those are copied into
            // the diary entry.
            UpdateDiaryEntryAnswers();
            LoadPageCallback(NavigatingBack);
            UpdateWatchedBusinessRuleQuestionList();

            if (StudyCustomHelper.ShowQuestionnaireProgress)
            {
                CalculateQuestionnaireCompletionPercentage();
            }

            CheckBusinessRules();
            EnableNavigation();
            PageLoaded = true;
        }

        public void DisableNavigation()
        {
            LeftButtonIsEnabled = false;
            RightButtonIsEnabled = false;
        }

        public void EnableNavigation()
        {
            LeftButtonIsEnabled = true;
            RightButtonIsEnabled = true;
        }

        /// <summary>
        /// On the confirmation page only the back-side button is shown. For example, in
        /// left-to-right layout ShowLeftButton is true and ShowRightButton is false, and
        /// right-to-left reverses this.
        /// </summary>
        private void LoadPageCallback(bool NavigatingBack)
        {
            ShowLeftButton = !IsConfirmationPage || !IsRightToLeft;
            ShowRightButton = !IsConfirmationPage || IsRightToLeft;
            ShowPageTitle = CurrentPage.ShouldDisplayOnScreen;
            ShowPageFooterText = !string.IsNullOrEmpty(CurrentPage.FooterText);

            // Entering the first page forward in training wipes all answers and all loaded
            // questions on every page. A repeated training run then rebuilds fresh controls from
            // the service.
            if (IsTraining && IsFirstPage && !NavigatingBack)
            {
                CurrentDiaryEntry.Answers.Clear();
                foreach (DiaryPage p in CurrentQuestionnaire.DiaryPages)
                {
                    p.Questions.Clear();
                }
            }

            // Questions and their controls are loaded once per page. Later visits reuse the same
            // control instances, which is how earlier input survives back and forward navigation.
            if (CurrentPage.Questions.Count == 0)
            {
                CurrentPage.Questions = _questionService.GetQuestionsByPage(CurrentPage.Id);
                // Preloads the page's question translation keys in one batch before the
                // per-question lookups below.
                _languageService.LoadGlobalizationResources(CurrentPage.Questions.Select(q => q.QuestionTranslationKey).ToList());

                var questionIds = CurrentPage.Questions.Select(q => q.Id).ToList();
                // Stored answers for all of this page's questions are fetched in one query and
                // then split per question by QuestionId.
                var pageAnswers = _questionService.GetAnswersForDiaryEntry(CurrentDiaryEntry, questionIds);

                foreach (Question question in CurrentPage.Questions)
                {
                    question.QuestionText = _languageService.GetGlobalizationResource(question.QuestionTranslationKey);
                    question.MinValueDisplayText = question.MinValueTextKey != null ? _languageService.GetGlobalizationResource(question.MinValueTextKey) : null;
                    question.MaxValueDisplayText = question.MaxValueTextKey != null ? _languageService.GetGlobalizationResource(question.MaxValueTextKey) : null;
                    // Suffix holds a translation key on entry and is replaced by its translated
                    // text. This happens once, because questions are only loaded while the page's
                    // list is empty.
                    question.Suffix = question.Suffix != null ? _languageService.GetGlobalizationResource(question.Suffix) : null;

                    List<Answer> questionAnswers = pageAnswers.Where(pa => pa.QuestionId == question.Id).ToList();

                    // The factory may return no control, hence the null-conditional call.
                    // Questions without a control are skipped by UpdateDiaryEntryAnswers and by
                    // the required-answer check.
                    question.QuestionControl = _questionControlFactory.CreateControl(this, CurrentPatient, question, questionAnswers, _languageService.CurrentLanguage, CurrentDiaryEntry.DiaryDate, UseTwentyFourHourTime, QuestionnaireIsRetrospective);
                    question.QuestionControl?.SetAnswers(questionAnswers);
                }
            }
        }

        /// <summary>
        /// Returns the navigation to run rather than running it. On success it first refreshes
        /// CurrentPatient from storage when the device is site-based or the diary taker is not a
        /// caregiver, and turns Bluetooth off if it was turned on. On failure the action opens the
        /// error page with a localized save-error message.
        /// </summary>
        private Action GetPostSaveNavigationAction(bool saveWasSuccessful, bool shouldSaveAndContinue)
        {
            Action action = null;

            if (saveWasSuccessful)
            {
                if (AppHelper.SiteBased || !DiaryTakerIsCareGiver)
                {
                    CurrentPatient = _patientService.GetPatientById(CurrentPatient.Id);
                }

                if (BluetoothRequired)
                {
                    PlatformUtility.Platform.SetBluetooth(false);
                }

                if (shouldSaveAndContinue)
                {
                    action = GetNavigateSaveAndContinueAction();
                }
                else
                {
                    action = GetNavigateSaveAction();
                }
            }
            else
            {
                action = () => { this.NavigateToErrorPage<QuestionnaireVm>(new Exception(_languageService.GetGlobalizationResource("QuestionnaireSaveError"))); };
            }

            return action;
        }

        /// <summary>
        /// Runs on a background task. saveSuccess turns false only when SaveDiaryEntry throws. An
        /// exception from any other call here faults the task and surfaces at the await.
        /// </summary>
        private async Task<bool> SaveQuestionnaire()
        {
            bool saveSuccess = true;
            await Task.Run(() =>
            {
                // Stamps the caregiver id on the entry when a caregiver is taking the diary.
                if (CurrentDiaryTaker is CareGiver) CurrentDiaryEntry.CareGiverId = ((CareGiver)CurrentDiaryTaker).Id;

                if (IsTraining == false)
                {
                    // Handheld questionnaire types are never linked to the current patient visit.
                    // Other types copy the visit id and the visit onto the entry when a visit is
                    // set.
                    List<int> handheldQType = new List<int>() { QuestionnaireType.PatientHandheld.Id, QuestionnaireType.PatientAndObserverHandheld.Id, QuestionnaireType.ObserverHandheld.Id };
                    if (CurrentPatientVisit != null && !handheldQType.Contains(CurrentQuestionnaire.QuestionnaireTypeId))
                    {
                        CurrentDiaryEntry.VisitId = CurrentPatientVisit.VisitId;
                        CurrentDiaryEntry.Visit = CurrentPatientVisit.Visit;
                    }

                    try
                    {
                        // The second argument is true when this is a new entry rather than an edit
                        // of an existing one.
                        _questionService.SaveDiaryEntry(CurrentDiaryEntry, !EditingDiaryEntry);
                    }
                    catch (Exception ex)
                    {
                        saveSuccess = false;
                        _loggingService.SendErrorLog(ex, "SaveQuestionnaire", this, CurrentDiaryEntry);
                    }

                    // Runs even when the save above failed. It clears ReviewDiaryEntry, so the
                    // visit save check below sees null for it on this path.
                    if (ReviewDiaryEntry != null)
                    {
                        _questionService.MarkQuestionnaireAsReviewed(ReviewDiaryEntry, CurrentUser);
                        ReviewDiaryEntry = null;
                        CurrentDiaryEntry = null;
                    }

                    EditingDiaryEntry = false;
                }
                else
                {
                    // Training runs save only a completion flag. The tablet flag is set on
                    // site-based devices and the handheld flag otherwise, and it is persisted
                    // through the caregiver service or by updating CurrentPatient.
                    if (AppHelper.SiteBased)
                    {
                        CurrentDiaryTaker.IsTabletTrainingComplete = true;
                    }
                    else
                    {
                        CurrentDiaryTaker.IsHandheldTrainingComplete = true;
                    }

                    if (DiaryTakerIsCareGiver)
                    {
                        _careGiverService.SaveCareGiver((CareGiver)CurrentDiaryTaker);
                    }
                    else
                    {
                        _patientService.UpdatePatient(CurrentPatient);
                    }
                }

                // Saves the visit for any site-based device, for any run with a current visit, or
                // while a review entry is still set. Training runs also pass through this check.
                if (AppHelper.SiteBased || CurrentPatientVisit != null || ReviewDiaryEntry != null)
                {
                    _patientVisitService.SavePatientVisit(CurrentPatientVisit, CurrentUser, CurrentPatient, false);
                }

                if (IsTraining == false)
                {
                    // Visit schedule projection runs only for non-training saves on site-based
                    // devices whose study type is "0" or "eCOA".
                    if ((StudyCustomHelper.StudyType == "0") || (StudyCustomHelper.StudyType == "eCOA"))
                    {
                        if (AppHelper.SiteBased)
                            _patientVisitService.ProjectPatientVisitSchedule(CurrentPatient, CurrentPatientVisit);
                    }
                }
            });

            return saveSuccess;
        }

        /// <summary>
        /// Produces exactly one free-text answer for the question. It updates the text of the first
        /// matching answer already on the diary entry, or else builds a new unsynced answer flagged
        /// dirty with no choice.
        /// </summary>
        private List<Answer> GetQuestionChoiceFreeTextAnswers(Question question, string freeTextAnswer)
        {
            List<Answer> answers = new List<Answer>();

            List<Answer> qca = CurrentDiaryEntry.Answers.Where(a => a.QuestionId == question.Id).ToList();
            if (!qca.Any())
            {
                answers.Add(new Answer()
                {
                    Id = Guid.NewGuid(),
                    DiaryEntry = CurrentDiaryEntry,
                    DiaryEntryId = CurrentDiaryEntry.Id,
                    Question = question,
                    QuestionId = question.Id,
                    Choice = null,
                    ChoiceId = null,
                    SyncVersion = 0,
                    IsDirty = true,
                    FreeTextAnswer = freeTextAnswer,
                    ConfigurationId = AppHelper.ConfigurationId
                });
            }
            else
            {
                Answer a = qca.First();
                a.FreeTextAnswer = freeTextAnswer;
                answers.Add(a);
            }

            return answers;
        }

        /// <summary>
        /// Produces one or more answers per selected choice. Answers already on the diary entry for
        /// the same question and choice are reused, and missing ones are created as new dirty
        /// answers. For example, with choices X and Y selected and a stored answer for X, the
        /// result is the stored X answer plus a new Y answer.
        /// </summary>
        private List<Answer> GetQuestionChoiceAnswers(Question question, List<Choice> questionChoices)
        {
            List<Answer> answers = new List<Answer>();

            foreach (Choice choice in questionChoices)
            {
                List<Answer> existingAnswers = CurrentDiaryEntry.Answers.Where(a => a.QuestionId == question.Id && a.ChoiceId == choice.Id).ToList();
                if (!existingAnswers.Any())
                {
                    answers.Add(new Answer()
                    {
                        Id = Guid.NewGuid(),
                        DiaryEntry = CurrentDiaryEntry,
                        DiaryEntryId = CurrentDiaryEntry.Id,
                        Question = question,
                        QuestionId = question.Id,
                        Choice = choice,
                        ChoiceId = choice.Id,
                        FreeTextAnswer = null,
                        SyncVersion = 0,
                        IsDirty = true,
                        ConfigurationId = AppHelper.ConfigurationId
                    });
                }
                else
                {
                    answers.AddRange(existingAnswers);
                }
            }

            return answers;
        }

        /// <summary>
        /// The page being left is tracked before CurrentPage is replaced. If FindNextPage returns
        /// the same page, its id is pushed again and the page reloads in place.
        /// </summary>
        internal void LoadNextPage()
        {
            TrackedDiaryPageNavigation.Add(CurrentPage.Id);
            CurrentPage = FindNextPage();
            PageHistory.Push(CurrentPage.Id);
            LoadPage(false);
        }

        /// <summary>
        /// Page navigations are tried in ascending Priority, and the first whose rule returns true
        /// decides. EndQuestionnaire goes to the confirmation page; otherwise the target id is
        /// looked up, and an id not in this questionnaire gives null, which falls through to the
        /// default order. A rule that throws BusinessRuleException is logged and the next
        /// navigation is tried.
        /// </summary>
        private DiaryPage FindNextPage()
        {
            DiaryPage nextPage = null;

            //Handle Page navigation, if present
            var pageNavs = _questionService.GetPageNavigations(CurrentPage.Id);
            foreach (var navigation in pageNavs.OrderBy(p => p.Priority))
            {
                Guid? questionnaireKey = null;
                if (CurrentPatientVisit != null)
                {
                    questionnaireKey = CurrentPatientVisit.Visit.Id;
                }


                try
                {
                    bool navigationRuleResult = _businessRuleService.ExecuteBusinessRule(navigation.BusinessRuleId.Value, CurrentPatient.Id, CurrentPatient.SiteId, navigation.BusinessRuleTrueFalseIndicator, CurrentDiaryEntryAnswers).ExecutionResult;

                    if (navigationRuleResult)
                    {
                        if (navigation.EndQuestionnaire)
                        {
                            nextPage = CurrentQuestionnaire.DiaryPages.Single(q => q.Number == ConfirmationPageNumber);
                        }
                        else
                        {
                            nextPage = CurrentQuestionnaire.DiaryPages.SingleOrDefault(q => q.Id == navigation.NavigateToPageId);
                        }
                        break;
                    }
                }
                catch (BusinessRuleException ex)
                {
                    _loggingService.SendErrorLog(ex, "FindNextPage", this, $"{navigation.BusinessRuleId.Value} threw an exception");
                }
            }

            // Default order when no navigation applies. The last real page goes to confirmation;
            // any other page goes to the lowest-numbered page above it, or stays put if there is
            // none. For example, with pages 1, 2 and 5, page 2 leads to 5, and the confirmation
            // page has no higher page so it stays.
            if (nextPage == null)
            {
                if (IsLastPage)
                {
                    nextPage = CurrentQuestionnaire.DiaryPages.Single(q => q.Number == ConfirmationPageNumber);
                }
                else
                {
                    nextPage = CurrentQuestionnaire.DiaryPages.OrderBy(qp => qp.Number).FirstOrDefault(q => q.Number > CurrentPage.Number) ?? CurrentPage;
                }
            }

            return nextPage;
        }

        /// <summary>
        /// Removes the page being left from the tracked set, then pops its id so that the new top
        /// of the stack is the previous page. For example, a stack of A, B, C with C on top becomes
        /// A, B, and B is loaded. An id that is not found keeps the current page.
        /// </summary>
        internal void LoadPreviousPage()
        {
            TrackedDiaryPageNavigation.Remove(CurrentPage.Id);

            PageHistory.Pop();

            CurrentPage = CurrentQuestionnaire.DiaryPages.FirstOrDefault(qp => qp.Id == PageHistory.Peek()) ?? CurrentPage;
            LoadPage(true);
        }

        /// <summary>
        /// Created once and cached. On the first page it asks for confirmation and exits without
        /// saving; otherwise it captures the current controls' answers, lets the view unload, steps
        /// back and lets the view load the page again. A cancelled dialog is only logged.
        /// </summary>
        private SingleClickCommand<QuestionnaireLoadCallback> questionnaireBackClick;
        public SingleClickCommand<QuestionnaireLoadCallback> QuestionnaireBackClick
        {
            get
            {
                return questionnaireBackClick ?? (questionnaireBackClick = new SingleClickCommand<QuestionnaireLoadCallback>(async loadCallback =>
                {
                    if (IsFirstPage)
                    {
                        try
                        {
                            bool confirmation = await DialogService.ShowMessage(_languageService.GetGlobalizationResource("ExitWithoutSavingQuestion"), _languageService.GetGlobalizationResource("Warning"), _languageService.GetGlobalizationResource("Confirm"), CancelText, null);
                            if (confirmation)
                                NavigateExitWithoutSave();
                        }
                        catch (TaskCanceledException taskCanceledException)
                        {
                            _loggingService.SendErrorLog(taskCanceledException, "QuestionnaireBackClick", this, $"{taskCanceledException.Message} | {taskCanceledException.InnerException}");
                        }
                    }
                    else
                    {
                        // Keeps the input of the page being left on the diary entry. That page has
                        // just been removed from tracking, so these answers are dropped at save
                        // unless the user moves forward from it again.
                        UpdateDiaryEntryAnswers();

                        loadCallback.UnloadPage.Invoke();
                        LoadPreviousPage();
                        loadCallback.LoadPage.Invoke();
                    }
                }));
            }
        }

        /// <summary>
        /// Captures the page's answers so the rules see current input, then runs three check stages
        /// in order: hard-stop errors, then information messages, then confirmations. Each stage
        /// runs only if the one before passed. The page changes only when all three pass, and a
        /// cancelled dialog, surfaced as LoggedEcoaException, is logged and leaves the user on the
        /// page.
        /// </summary>
        private SingleClickCommand<QuestionnaireLoadCallback> questionnaireNextClick;
        public SingleClickCommand<QuestionnaireLoadCallback> QuestionnaireNextClick
        {
            get
            {
                return questionnaireNextClick ?? (questionnaireNextClick = new SingleClickCommand<QuestionnaireLoadCallback>(async loadCallback =>
                {
                    UpdateDiaryEntryAnswers();

                    try
                    {
                        bool validationsPassed = await ShowPageValidations(GetHardStopPageValidations());

                        if (validationsPassed)
                            validationsPassed = await ShowPageValidations(CheckPageValidations(_questionService.GetPageValidations(CurrentPage.Id, PopupMessageType.Information)));

                        if (validationsPassed)
                            validationsPassed = await ShowPageValidations(CheckPageValidations(_questionService.GetPageValidations(CurrentPage.Id, PopupMessageType.Confirmation)));

                        if (validationsPassed)
                        {
                            loadCallback.UnloadPage.Invoke();
                            LoadNextPage();
                            loadCallback.LoadPage.Invoke();
                        }
                    }
                    catch (LoggedEcoaException ex)
                    {
                        _loggingService.SendErrorLog(ex, "QuestionnaireNextClick", this, $"{ex.Message} | {ex.InnerException}");
                    }
                }));
            }
        }

        /// <summary>
        /// When any required, enabled and visible question with a control reports invalid, a single
        /// synthetic error asking to answer all questions is returned. The page's configured error
        /// validations are then not evaluated at all. Otherwise the result is the configured error
        /// validations whose rules fire.
        /// </summary>
        private List<PageValidation> GetHardStopPageValidations()
        {
            List<PageValidation> pageValidations = new List<PageValidation>();

            // Check for required questions being answered OR complete (valid) control state
            if (CurrentPage.Questions.Any(q => q.IsRequired && q.IsEnabled && q.IsVisible && q.QuestionControl != null && !q.QuestionControl.IsValid()))
            {
                pageValidations.Add(new PageValidation()
                {
                    Id = Guid.NewGuid(),
                    PageId = CurrentPage.Id,
                    ErrorTranslationKey = "AnswerAllQuestions",
                    MessageType = PopupMessageType.Error.ToString()
                });
            }
            else
            {
                pageValidations.AddRange(CheckPageValidations(_questionService.GetPageValidations(CurrentPage.Id, PopupMessageType.Error)));
            }

            return pageValidations;
        }

        /// <summary>
        /// A validation counts as failed when its rule, applied with its true/false indicator to
        /// the current diary answers, returns true. A rule that throws BusinessRuleException is
        /// logged and treated as not failed.
        /// </summary>
        private List<PageValidation> CheckPageValidations(List<PageValidation> validations)
        {
            List<PageValidation> failedValidations = new List<PageValidation>();

            foreach (PageValidation pageValidation in validations)
            {
                try
                {
                    if (_businessRuleService.ExecuteBusinessRule(pageValidation.BusinessRuleId, CurrentPatient.Id, CurrentPatient.SiteId, pageValidation.BusinessRuleTrueFalseIndicator, CurrentDiaryEntryAnswers).ExecutionResult)
                    {
                        failedValidations.Add(pageValidation);
                    }
                }
                catch (BusinessRuleException ex)
                {
                    _loggingService.SendErrorLog(ex, "CheckPageValidations", this, $"{pageValidation.BusinessRuleId} threw an exception");
                }
            }

            return failedValidations;
        }

        /// <summary>
        /// Shows each validation in order and returns whether the user may continue. An empty list
        /// returns true. The dialog callbacks write isValid and exitLoop, and the loop reads them
        /// after each awaited dialog. An error sets false and an information message sets true, so
        /// the last one shown decides. Answering No to a confirmation stops the loop with false,
        /// while Yes continues. Message types other than these three show nothing.
        /// </summary>
        private async Task<bool> ShowPageValidations(IEnumerable<PageValidation> validations)
        {
            bool isValid = true;
            bool exitLoop = false;

            _languageService.LoadGlobalizationResources(validations.Select(p => p.ErrorTranslationKey).ToList());

            foreach (PageValidation validation in validations)
            {
                PopupMessageType popupMessageType = validation.GetPopupMessageType();
                string message = _languageService.GetGlobalizationResource(validation.ErrorTranslationKey);
                // The dialog title is the translation of the message type name itself.
                string title = _languageService.GetGlobalizationResource(validation.MessageType);

                try
                {
                    switch (popupMessageType)
                    {
                        case PopupMessageType.Error:
                            await DialogService.ShowMessage(message, title, OkText, () =>
                            {
                                return Task.Run(() =>
                                {
                                    isValid = false;
                                });
                            }, popupMessageType);
                            break;
                        case PopupMessageType.Information:
                            await DialogService.ShowMessage(message, title, OkText, () =>
                            {
                                return Task.Run(() =>
                                {
                                    isValid = true;
                                });
                            }, popupMessageType);
                            break;
                        case PopupMessageType.Confirmation:
                            await DialogService.ShowMessage(message, title, YesText, NoText, confirm =>
                            {
                                return Task.Run(() =>
                                {
                                    isValid = confirm;
                                    exitLoop = !confirm;
                                });
                            }, popupMessageType);
                            break;
                        default:
                            break;
                    }
                }
                catch (TaskCanceledException taskCanceledException)
                {
                    _loggingService.SendErrorLog(taskCanceledException, "ShowPageValidations", this, $"{taskCanceledException.Message} | {taskCanceledException.InnerException}");
                    // Cancellation is logged here and then rethrown as LoggedEcoaException, which
                    // QuestionnaireNextClick catches.
                    throw new LoggedEcoaException("Task canceled while showing page validation dialog", taskCanceledException);
                }

                if (exitLoop)
                {
                    break;
                }
            }

            return isValid;
        }

        /// <summary>
        /// The bool argument chooses save-and-continue navigation. The steps run in order: answers
        /// from untracked pages are dropped, the save runs behind a loading dialog, data is synced
        /// only after a successful save when web backup is on and this is not a screen report, and
        /// the navigation action runs last. A failed save still reaches navigation, which then
        /// shows the error page.
        /// </summary>
        private SingleClickCommand<bool> questionnaireSaveClick;
        public SingleClickCommand<bool> QuestionnaireSaveClick
        {
            get
            {
                return questionnaireSaveClick ?? (questionnaireSaveClick = new SingleClickCommand<bool>(async saveAndContinue =>
                {
                    DiscardUnusedPageNavigationAnswers();
                    try
                    {
                        bool saveSuccess = await DialogService.ShowLoading(_languageService.GetGlobalizationResource("SavingQuestionnaire"), () =>
                          {
                              return SaveQuestionnaire();
                          });

                        if (saveSuccess && AppHelper.WebBackupType != WebBackupType.None && !AppHelper.IsScreenReport)
                            await this.SyncData<QuestionnaireVm>(false, true);

                        var navAction = GetPostSaveNavigationAction(saveSuccess, saveAndContinue);
                        navAction.Invoke();
                    }
                    catch (TaskCanceledException taskCanceledException)
                    {
                        _loggingService.SendErrorLog(taskCanceledException, "QuestionnaireSaveClick", this, $"{taskCanceledException.Message} | {taskCanceledException.InnerException}");
                    }
                }));
            }
        }

        /// <summary>
        /// For each question that has a control, all its stored answers are replaced by what the
        /// control now holds. A disabled or hidden question ends with no answers, so hiding a
        /// question discards its input. Questions without a control keep whatever answers the entry
        /// already had.
        /// </summary>
        private void UpdateDiaryEntryAnswers()
        {
            foreach (Question question in CurrentPage.Questions)
            {
                // Handle non null question controls
                if (question.QuestionControl != null)
                {
                    CurrentDiaryEntry.Answers.RemoveAll(q => q.QuestionId == question.Id);

                    if (question.IsEnabled && question.IsVisible)
                    {
                        IEnumerable<Answer> answers = GetAnswersFromQuestionControl(question);
                        CurrentDiaryEntry.Answers.AddRange(answers);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps only answers whose question belongs to a page in TrackedDiaryPageNavigation. It
        /// reads each answer's Question.DiaryPageId.
        /// </summary>
        private void DiscardUnusedPageNavigationAnswers()
        {
            CurrentDiaryEntry.Answers.RemoveAll(a => !TrackedDiaryPageNavigation.Contains(a.Question.DiaryPageId ?? Guid.Empty));
        }

        /// <summary>
        /// Rebuilt for every page load. For each question with an enabled or visible rule, the
        /// parsed rule is scanned for question ids on this page. Each such id becomes a watcher,
        /// with the question that owns the rule as the target. Enabled watchers carry only
        /// UpdateEnabled and visible watchers carry only UpdateVisibility, because the visible
        /// branch starts from a fresh watcher.
        /// </summary>
        private void UpdateWatchedBusinessRuleQuestionList()
        {
            if (WatchedBusinessRuleQuestionList == null)
            {
                WatchedBusinessRuleQuestionList = new List<BusinessRuleQuestionWatcher>();
            }
            else
            {
                WatchedBusinessRuleQuestionList.Clear();
            }

            IEnumerable<Question> pageBusinessRuleEnabledQuestions = CurrentPage.Questions.Where(q => q.EnabledBusinessRuleId.HasValue || q.VisibleBusinessRuleId.HasValue);
            IEnumerable<Guid> currentPageQuestionIds = CurrentPage.Questions.Select(q => q.Id);

            foreach (Question question in pageBusinessRuleEnabledQuestions)
            {
                var questionBusinessRuleWatcher = new BusinessRuleQuestionWatcher();

                if (question.EnabledBusinessRuleId.HasValue)
                {
                    try
                    {
                        RuleItem parsedRule = _businessRuleService.GetParsedBusinessRule(CurrentExecutionSession, question.EnabledBusinessRuleId.Value);
                        if (parsedRule != null)
                        {
                            questionBusinessRuleWatcher.UpdateEnabled = true;
                            UpdateWatchedBusinessRuleQuesitons(currentPageQuestionIds, question.EnabledBusinessRuleId.Value, question.EnabledWhenBusinessRuleTrueFalseIndicator, parsedRule, question.Id, questionBusinessRuleWatcher);
                        }
                    }
                    catch (BusinessRuleException ex)
                    {
                        _loggingService.SendErrorLog(ex, "UpdateWatchedBusinessRuleQuestionList", this, $"{question.EnabledBusinessRuleId.Value} threw an exception");
                    }
                }

                if (question.VisibleBusinessRuleId.HasValue)
                {
                    try
                    {
                        RuleItem parsedRule = _businessRuleService.GetParsedBusinessRule(CurrentExecutionSession, question.VisibleBusinessRuleId.Value);
                        if (parsedRule != null)
                        {
                            questionBusinessRuleWatcher = new BusinessRuleQuestionWatcher();
                            questionBusinessRuleWatcher.UpdateVisibility = true;
                            UpdateWatchedBusinessRuleQuesitons(currentPageQuestionIds, question.VisibleBusinessRuleId.Value, question.VisibleWhenBusinessRuleTrueFalseIndicator, parsedRule, question.Id, questionBusinessRuleWatcher);
                        }
                    }
                    catch (BusinessRuleException ex)
                    {
                        _loggingService.SendErrorLog(ex, "UpdateWatchedBusinessRuleQuestionList", this, $"{question.VisibleBusinessRuleId.Value} threw an exception");
                    }
                }
            }
        }

        /// <summary>
        /// Reads rule columns named "questions" whose value parses as a Guid, and adds one watcher
        /// per matching question id on the current page. Ids of questions on other pages are
        /// ignored. The passed-in watcher only supplies the update flags, and each match gets a new
        /// copy. For example, a visible rule on Q3 that references Q1 and Q2 yields two watchers,
        /// Q1→Q3 and Q2→Q3.
        /// </summary>
        private void UpdateWatchedBusinessRuleQuesitons(IEnumerable<Guid> currentPageQuestionIds, Guid businessRuleId, bool? indicatorFlag, RuleItem ruleItem, Guid targetQuestionId, BusinessRuleQuestionWatcher businessRuleQuestionWatcher)
        {
            //Detects all guids inside the rule, and sets that question to listen for updates
            //from the associated rule.
            foreach (RuleColumn ruleColumn in ruleItem.Rules.SelectMany(r => r.Columns).Where(c => c?.Name == "questions"))
            {
                if (Guid.TryParse(ruleColumn?.Value?.ToString(), out Guid questionIdFromBusinessRule))
                {
                    foreach (Guid watchedQuestionId in currentPageQuestionIds.Where(q => q == questionIdFromBusinessRule))
                    {
                        businessRuleQuestionWatcher = new BusinessRuleQuestionWatcher() { UpdateEnabled = businessRuleQuestionWatcher.UpdateEnabled, UpdateVisibility = businessRuleQuestionWatcher.UpdateVisibility };
                        businessRuleQuestionWatcher.SourceQuestionId = watchedQuestionId;
                        businessRuleQuestionWatcher.AssociatedBusinessRuleId = businessRuleId;
                        businessRuleQuestionWatcher.AssociatedBusinessRuleIndicator = indicatorFlag;
                        businessRuleQuestionWatcher.ParsedRule = ruleItem;
                        businessRuleQuestionWatcher.TargetQuestionId = targetQuestionId;
                        WatchedBusinessRuleQuestionList.Add(businessRuleQuestionWatcher);
                    }
                }
            }
        }

        /// <summary>
        /// Merges three sources from the control: answers for the selected choices, a free-text
        /// answer, and answers the control builds itself. Free text is included whenever it is
        /// non-null, even if empty, and a control may contribute through more than one source.
        /// </summary>
        private IEnumerable<Answer> GetAnswersFromQuestionControl(Question question)
        {
            List<Answer> answers = new List<Answer>();

            List<Choice> answeredChoices = question.QuestionControl?.GetAnsweredChoices() ?? new List<Choice>();
            if (answeredChoices.Any())
            {
                answers.AddRange(GetQuestionChoiceAnswers(question, answeredChoices));
            }

            string freeTextAnswer = question.QuestionControl?.GetFreeTextAnswer();
            if (freeTextAnswer != null)
            {
                answers.AddRange(GetQuestionChoiceFreeTextAnswers(question, freeTextAnswer));
            }

            List<Answer> controlAnswers = question.QuestionControl?.GetAnswers() ?? new List<Answer>();
            if (controlAnswers.Any())
            {
                answers.AddRange(controlAnswers);
            }

            return answers;
        }

        /// <summary>
        /// Full evaluation at page load, using the patient, the site and all diary answers.
        /// Questions without a rule are forced enabled and visible. A rule that throws
        /// BusinessRuleException is logged and leaves that flag at its previous value.
        /// </summary>
        private void CheckBusinessRules()
        {
            if (CurrentPage.Questions.Any(q => q.EnabledBusinessRuleId.HasValue || q.VisibleBusinessRuleId.HasValue))
            {

                foreach (Question question in CurrentPage.Questions)
                {
                    if (question.EnabledBusinessRuleId.HasValue)
                    {
                        try
                        {
                            bool enabledRuleResult = _businessRuleService.ExecuteBusinessRule(question.EnabledBusinessRuleId.Value, CurrentPatient.Id, CurrentPatient.SiteId, question.EnabledWhenBusinessRuleTrueFalseIndicator, CurrentDiaryEntryAnswers).ExecutionResult;
                            question.IsEnabled = enabledRuleResult;
                        }
                        catch (BusinessRuleException ex)
                        {
                            _loggingService.SendErrorLog(ex, "CheckBusinessRules", this, $"{question.EnabledBusinessRuleId.Value} threw an exception");
                        }
                    }
                    else
                    {
                        question.IsEnabled = true;
                    }

                    if (question.VisibleBusinessRuleId.HasValue)
                    {
                        try
                        {
                            BusinessRuleResult visibleRuleResult = _businessRuleService.ExecuteBusinessRule(question.VisibleBusinessRuleId.Value, CurrentPatient.Id, CurrentPatient.SiteId, question.VisibleWhenBusinessRuleTrueFalseIndicator, CurrentDiaryEntryAnswers);
                            question.IsVisible = visibleRuleResult.ExecutionResult;
                        }
                        catch (BusinessRuleException ex)
                        {
                            _loggingService.SendErrorLog(ex, "CheckBusinessRules", this, $"{question.VisibleBusinessRuleId.Value} threw an exception");
                        }
                    }
                    else
                    {
                        question.IsVisible = true;
                    }
                }
            }
            else
            {
                foreach (Question question in CurrentPage.Questions)
                {
                    question.IsEnabled = true;
                    question.IsVisible = true;
                }
            }
        }

        /// <summary>
        /// Copies control values into the diary entry using the enabled and visible state from
        /// before this run. It then gives the execution session this page's answers and all diary
        /// answers, walks the dependency graph from the changed questions, removes duplicate ids,
        /// raises QuestionRuleRun and returns those ids.
        /// </summary>
        public List<Guid> ExecuteBusinessRulesOnControlValueChanged(List<Guid> questionIds)
        {
            List<IAnswer> allAnswers = new List<IAnswer>();
            List<Guid> updatedQuestionIds = new List<Guid>();

            UpdateDiaryEntryAnswers();
            allAnswers.AddRange(CurrentDiaryEntryAnswers);
            IEnumerable<Guid> currentPageQuestions = CurrentPage.Questions.Select(x => x.Id);

            CurrentExecutionSession.CurrentPageAnswers = allAnswers.Where(x => currentPageQuestions.Contains(x.QuestionId)).ToList();
            CurrentExecutionSession.CurrentDiaryAnswers = allAnswers;

            updatedQuestionIds = ExecuteQuestionBusinessRulesRecursively(questionIds, updatedQuestionIds, null);

            // Remove duplicates
            updatedQuestionIds = updatedQuestionIds.Distinct().ToList();

            QuestionRuleRun?.Invoke(this, new QuestionBusinessRuleEventArgs(updatedQuestionIds));
            return updatedQuestionIds;
        }

        /// <summary>
        /// Depth-first walk over the watchers whose source is in questionIdsToExecute. A target
        /// already in questionIdsToUpdate is skipped, and each target is added before recursing, so
        /// cycles such as A→B→A end. The recursion depth is bounded by the number of questions on
        /// the page.
        /// </summary>
        private List<Guid> ExecuteQuestionBusinessRulesRecursively(List<Guid> questionIdsToExecute, List<Guid> questionIdsToUpdate, bool? priorLevelRulePassed)
        {
            // Populated question ids are returned via depth first search of question dependencies
            foreach (BusinessRuleQuestionWatcher questionBusinessRuleWatcher in WatchedBusinessRuleQuestionList.Where(q => questionIdsToExecute.Contains(q.SourceQuestionId)))
            {
                if (!questionIdsToUpdate.Contains(questionBusinessRuleWatcher.TargetQuestionId))
                {
                    bool ruleResult = false;

                    try
                    {
                        // We skip evaluation all together if the prior level rule didn't pass
                        ruleResult = (!priorLevelRulePassed.HasValue || priorLevelRulePassed.Value) && _businessRuleService.ExecuteBusinessRule(questionBusinessRuleWatcher.AssociatedBusinessRuleId,
                        questionBusinessRuleWatcher.AssociatedBusinessRuleIndicator, CurrentExecutionSession).ExecutionResult;
                    }
                    catch (BusinessRuleException ex)
                    {
                        _loggingService.SendErrorLog(ex, "ExecuteQuestionBusinessRulesRecursively", this, $"{questionBusinessRuleWatcher.AssociatedBusinessRuleId} threw an exception");
                    }

                    foreach (var targetQuestion in CurrentPage.Questions.Where(q => q.Id == questionBusinessRuleWatcher.TargetQuestionId))
                    {
                        bool updateResult = false;
                        if (questionBusinessRuleWatcher.UpdateVisibility)
                        {
                            updateResult = updateResult || targetQuestion.IsVisible != ruleResult;
                            targetQuestion.IsVisible = ruleResult;
                        }

                        if (questionBusinessRuleWatcher.UpdateEnabled)
                        {
                            updateResult = updateResult || targetQuestion.IsEnabled != ruleResult;
                            targetQuestion.IsEnabled = ruleResult;
                        }

                        questionIdsToUpdate.Add(targetQuestion.Id);

                        // Recurses from the target when its state changed or its rule failed,
                        // passing the result down. For example, if the rule for Q1→Q2 fails, Q2 is
                        // hidden, and the watcher Q2→Q3 is then forced false without evaluation,
                        // so Q3 is hidden as well.
                        if (updateResult || ruleResult == false)
                        {
                            questionIdsToUpdate = ExecuteQuestionBusinessRulesRecursively(new List<Guid>() { targetQuestion.Id }, questionIdsToUpdate, ruleResult);
                        }
                    }
                }
            }

            return questionIdsToUpdate;
        }

        /// <summary>
        /// Navigates to either login screen or patient menu based on type of questionnaire being exited.
        /// </summary>
        private void NavigateExitWithoutSave()
        {
            // Non-site users and Patient-type questionnaires log out on a site-based device. On a
            // handheld they go to the subject menu once handheld training is complete, or to
            // subject login otherwise. Site users on Clinician questionnaires go to the rater
            // menu, and all other cases log out.
            if (!AppHelper.IsSiteUser || CurrentQuestionnaire.QuestionnaireTypeId == QuestionnaireType.Patient.Id)
            {
                if (AppHelper.SiteBased)
                {
                    this.Logout<QuestionnaireVm>();
                }
                else
                {
                    if (CurrentDiaryTaker.IsHandheldTrainingComplete)
                        Navigate<QuestionnaireVm, SubjectMenuVm>();
                    else
                        Navigate<QuestionnaireVm, SubjectLoginVm>();
                }
            }
            else if (CurrentQuestionnaire.QuestionnaireTypeId == QuestionnaireType.Clinician.Id)
            {
                Navigate<QuestionnaireVm, RaterMenuVm>();
            }
            else
            {
                this.Logout<QuestionnaireVm>();
            }
        }

        /// <summary>
        /// Designates what action should be called for navigation after save and continue.
        /// </summary>
        private Action GetNavigateSaveAndContinueAction()
        {
            // Handheld patient forms continue to the next daisy-chained questionnaire only when
            // daisy chaining is on and the questionnaire has an enable rule; otherwise the
            // questionnaire is cleared. Every other type asks for the next questionnaire of the
            // navigation types in the current visit. A found id reopens this view model on that
            // questionnaire; otherwise the user goes to the subject menu.
            Guid? questionnaireId = null;

            if (CurrentQuestionnaire.QuestionnaireTypeId == QuestionnaireType.PatientHandheld.Id) //ePro
            {
                // Daisy chain if necessary
                if (StudyCustomHelper.DaisyChainHandheldPatientForms && CurrentQuestionnaire.EnableBusinessRuleId.HasValue)
                {
                    questionnaireId = _questionService.GetNextDaisyChainQuestionnaire(CurrentPatient, QuestionnaireType.PatientHandheld.Id);
                }
                else
                {
                    CurrentQuestionnaire = null;
                }
            }
            else //Site
            {
                List<int> questionnaireType = GetNextVisitQuestionnaireNavigationTypes(CurrentQuestionnaire);
                questionnaireId = _questionService.GetNextQuestionnaireForVisit(CurrentPatient, CurrentPatientVisit.VisitId, questionnaireType);
            }

            Action action;
            if (questionnaireId.HasValue)
            {
                action = () =>
                {
                    Navigate<QuestionnaireVm, QuestionnaireVm>(new QuestionnaireParameter() { QuestionnaireId = questionnaireId.Value });
                };
            }
            else
            {
                action = () => { Navigate<QuestionnaireVm, SubjectMenuVm>(); };
            }

            return action;
        }

        /// <summary>
        /// Designates what action should be called for navigation after save based on configuration type.
        /// </summary>
        private Action GetNavigateSaveAction()
        {
            // On a handheld, a questionnaire with a default diary date whose entries are still not
            // compliant runs the questionnaire navigation check again; otherwise the patient login
            // check action is used. On a site-based device, Clinician forms go to the rater menu.
            // Patient and Observer forms go to completed questionnaires when nothing is left in
            // the visit, and log out when another questionnaire remains.
            Action action = null;

            if (!AppHelper.SiteBased)
            {
                if (CurrentQuestionnaire.DefaultDiaryDate != null && !_patientService.DiaryEntriesAreCompliant(CurrentPatient, CurrentQuestionnaire.PreviousDaysEntry, CurrentQuestionnaire.Id))
                {
                    action = () => { this.CheckQuestionnaireNavigation<QuestionnaireVm>(CurrentQuestionnaire, true); };
                }
                else
                {
                    action = this.GetPatientLoginCheckAction<QuestionnaireVm>();
                }
            }
            else if (CurrentQuestionnaire.QuestionnaireTypeId == QuestionnaireType.Clinician.Id)
            {
                action = () => { Navigate<QuestionnaireVm, RaterMenuVm>(); };
            }
            else if (CurrentQuestionnaire.QuestionnaireTypeId == QuestionnaireType.Patient.Id || CurrentQuestionnaire.QuestionnaireTypeId == QuestionnaireType.Observer.Id)
            {
                List<int> questionnaireType = new List<int>();
                if (StudyCustomHelper.CaregiverPatientFormsEnabled && CurrentDiaryTaker is CareGiver)
                {
                    questionnaireType.Add(QuestionnaireType.Patient.Id);
                    questionnaireType.Add(QuestionnaireType.Observer.Id);
                }
                else
                {
                    questionnaireType.Add(CurrentQuestionnaire.QuestionnaireTypeId);
                }

                Guid? questionnaireId = _questionService.GetNextQuestionnaireForVisit(CurrentPatient, CurrentPatientVisit.VisitId, questionnaireType);
                if (questionnaireId == null)
                {
                    action = () => { Navigate<QuestionnaireVm, SubjectCompletedQuestionnairesVm>(); };
                }
                else
                {
                    action = () => { this.Logout<QuestionnaireVm>(); };
                }
            }
            else if (CurrentQuestionnaire.QuestionnaireTypeId == QuestionnaireType.PatientTabletTraining.Id || CurrentQuestionnaire.QuestionnaireTypeId == QuestionnaireType.ObserverTabletTraining.Id)
            {
                // True only for observer tablet training taken by a caregiver while caregiver
                // patient forms are disabled. For example, that case searches for Observer forms
                // only, while patient tablet training, or any run with caregiver patient forms
                // enabled, searches for Patient forms only.
                bool observerNotCaregiver = (CurrentQuestionnaire.QuestionnaireTypeId == QuestionnaireType.ObserverTabletTraining.Id &&
                    !StudyCustomHelper.CaregiverPatientFormsEnabled && CurrentDiaryTaker is CareGiver);

                List<int> questionnaireType = new List<int>();
                if (StudyCustomHelper.CaregiverPatientFormsEnabled || !observerNotCaregiver)
                {
                    questionnaireType.Add(QuestionnaireType.Patient.Id);
                }
                if (observerNotCaregiver)
                {
                    questionnaireType.Add(QuestionnaireType.Observer.Id);
                }

                Guid? questionnaireId = _questionService.GetNextQuestionnaireForVisit(CurrentPatient, CurrentPatientVisit.VisitId, questionnaireType);
                if (questionnaireId != null)
                {
                    action = () => { Navigate<QuestionnaireVm, QuestionnaireVm>(new QuestionnaireParameter() { QuestionnaireId = questionnaireId.Value }); };
                }
                else
                {
                    action = () => { this.Logout<QuestionnaireVm>(); };
                }
            }

            return action;
        }

        /// <summary>
        /// Used to determine whether or not to show the save and continue button.
        /// </summary>
        private bool CanSaveAndContinue()
        {
            // On a site-based device the search types are Observer, plus Patient when caregiver
            // patient forms are on, for observer forms, and Patient for all other forms. The
            // result is true only for Patient or Observer forms with another questionnaire in the
            // visit, with the current questionnaire id passed in to be excluded. On a handheld,
            // patient forms use the daisy chain when it is enabled. Patient and Observer forms
            // first replace CurrentPatientVisit with the last activated visit, when one exists,
            // before checking the visit.
            bool result = false;

            bool patient = CurrentQuestionnaire.QuestionnaireTypeId == QuestionnaireType.Patient.Id;
            bool observer = CurrentQuestionnaire.QuestionnaireTypeId == QuestionnaireType.Observer.Id;
            if (AppHelper.SiteBased)
            {
                List<int> questionnaireType = new List<int>();
                if (observer)
                {
                    questionnaireType.Add(QuestionnaireType.Observer.Id);
                }
                if (!observer || StudyCustomHelper.CaregiverPatientFormsEnabled)
                {
                    questionnaireType.Add(QuestionnaireType.Patient.Id);
                }

                bool hasNextQuestionnaire = _questionService.GetNextQuestionnaireForVisit(CurrentPatient, CurrentPatientVisit.VisitId, questionnaireType, CurrentQuestionnaire.Id) != null;
                result = (patient || observer) && hasNextQuestionnaire;
            }
            else
            {
                bool handheldPatient = CurrentQuestionnaire.QuestionnaireTypeId == QuestionnaireType.PatientHandheld.Id;
                if (StudyCustomHelper.DaisyChainHandheldPatientForms && handheldPatient)
                {
                    result = _questionService.GetNextDaisyChainQuestionnaire(CurrentPatient, CurrentQuestionnaire.QuestionnaireTypeId, CurrentQuestionnaire.Id) != null;
                }
                else if (patient || observer)
                {
                    List<int> questionnaireType = GetNextVisitQuestionnaireNavigationTypes(CurrentQuestionnaire);
                    PatientVisit lastActivatedVisit = _patientVisitService.GetLastActivatedPatientVisit(CurrentPatient.Id);
                    if (lastActivatedVisit != null)
                    {
                        CurrentPatientVisit = _patientVisitService.GetPatientVisit(lastActivatedVisit.Id);
                    }

                    result = _questionService.GetNextQuestionnaireForVisit(CurrentPatient, CurrentPatientVisit.VisitId, questionnaireType, CurrentQuestionnaire.Id) != null;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets a list of navigation types to be used with the next questionnaire query.
        /// </summary>
        private List<int> GetNextVisitQuestionnaireNavigationTypes(Questionnaire questionnaire)
        {
            // Caregivers filling Patient or Observer forms with caregiver patient forms enabled
            // get both types; everyone else gets only the questionnaire's own type. For example, a
            // caregiver on an Observer form with the option on gets Observer and Patient.
            List<int> questionnaireType = new List<int>();
            if ((questionnaire.QuestionnaireTypeId == QuestionnaireType.Observer.Id || questionnaire.QuestionnaireTypeId == QuestionnaireType.Patient.Id)
                && CurrentDiaryTaker is CareGiver && StudyCustomHelper.CaregiverPatientFormsEnabled)
            {
                questionnaireType.Add(QuestionnaireType.Observer.Id);
                questionnaireType.Add(QuestionnaireType.Patient.Id);
            }
            else
            {
                questionnaireType.Add(questionnaire.QuestionnaireTypeId);
            }

            return questionnaireType;
        }

        /// <summary>
        /// Used to initialize everything needed for the Questionnaire Page.
        /// </summary>
        private void InitializeQuestionnaire()
        {
            // With no questionnaire and a web backup type that downloads and then disables, the
            // user is sent to the completed questionnaires screen and no setup runs.
            if (CurrentQuestionnaire == null && (AppHelper.WebBackupType == WebBackupType.Enabled_Downloaded_Then_Disabled || AppHelper.WebBackupType == WebBackupType.Enabled_DownloadedEachLogin_Then_Disabled))
            {
                Navigate<QuestionnaireVm, SubjectCompletedQuestionnairesVm>();
                return;
            }

            Visit visit = null;

            // Pages must be set up before anything that reads CurrentPage. LoadPage runs last,
            // after IsTraining, the time format and the diary entry are set, because
            // LoadPageCallback and the control factory use them.
            InitializeQuestionnairePages();

            if (AppHelper.SiteBased)
            {
                InitializeQuestionnaireProgress();
                // Site users take the visit already selected; other site-based sessions take the
                // first scheduled visit. On a handheld, only Patient-type forms are linked to the
                // current visit.
                visit = AppHelper.IsSiteUser ? CurrentPatientVisit.Visit : _patientVisitService.GetAllScheduledVisits().First();
            }
            else if (CurrentQuestionnaire.QuestionnaireTypeId == QuestionnaireType.Patient.Id)
            {
                visit = CurrentPatientVisit.Visit;
            }
            else
            {
                visit = null;
            }

            // Computed before the fetch below, so only an entry passed in through navigation
            // counts as an edit, and only on a handheld.
            EditingDiaryEntry = CurrentDiaryEntry != null && !AppHelper.SiteBased;

            if (CurrentDiaryEntry == null)
            {
                CurrentDiaryEntry = _questionService.GetDiaryEntry(CurrentDevice, AppHelper.SiteBased ? CurrentUser : null, CurrentPatient, visit, CurrentQuestionnaire);
            }

            BluetoothRequired = CurrentQuestionnaire.DiaryPages.Any(d => d.Questions.Any(a => a.InputFieldTypeId == InputFieldType.Spirobank.Id));
            if (BluetoothRequired)
            {
                PlatformUtility.Platform.SetBluetooth(true);
            }

            DateTimeOffset diaryDate = _patientService.NextDiaryDate(CurrentPatient, CurrentQuestionnaire.PreviousDaysEntry, CurrentQuestionnaire.Id);
            // Compares calendar dates only. For example, a next diary date of yesterday at any
            // time of day makes the questionnaire retrospective.
            QuestionnaireIsRetrospective = diaryDate.Date != DateTime.Today;

            QuestionnaireName = CurrentQuestionnaire.TranslatedDisplayName;
            IsTraining = TrainingQuestionnaireTypeList.Contains(CurrentQuestionnaire.QuestionnaireTypeId);
            // Runs after the visit is chosen. On a handheld it may replace CurrentPatientVisit
            // with the last activated visit.
            IsSaveAndContinue = CanSaveAndContinue();
            UseTwentyFourHourTime = _siteService.UseTwentyFourHourTime(CurrentPatient.SiteId);
            RightButtonText = null;
            LeftButtonText = null;
            ShowSubjectTextDisplay = true;
            LoadPage(false);
        }

        /// <summary>
        /// Used to initialize the page history stack and any other pages needed for the confirmation page.
        /// </summary>
        private void InitializeQuestionnairePages()
        {
            // Resets navigation tracking and history, then adds the confirmation page. First and
            // last page numbers leave that page out; with no real pages both fall back to
            // int.MaxValue, so the confirmation page is the first page. For example, pages 3, 4
            // and 7 give first 3 and last 7, and the run starts on page 3.
            TrackedDiaryPageNavigation = new HashSet<Guid>();
            PageHistory.Clear();
            CurrentQuestionnaire.DiaryPages.Add(new DiaryPage() { TranslationKey = "ConfirmQuestionnaire", Number = ConfirmationPageNumber, ShouldDisplayOnScreen = true });
            IEnumerable<int> pageNumbers = CurrentQuestionnaire.DiaryPages.Where(d => d.Number != ConfirmationPageNumber).Select(d => d.Number).DefaultIfEmpty(ConfirmationPageNumber);
            FirstPageNumber = pageNumbers.Min();
            LastPageNumber = pageNumbers.Max();
            CurrentPage = CurrentQuestionnaire.DiaryPages.OrderBy(qp => qp.Number).First();
            PageHistory.Push(CurrentPage.Id);
        }

        private void InitializeQuestionnaireProgress()
        {
            // Resets the questionnaire percentage to 0. When visit progress is shown, the counts
            // of completed and total visit questionnaires of this type are formatted as
            // completed/total, for example 2/5.
            if (StudyCustomHelper.ShowQuestionnaireProgress)
            {
                QuestionnaireCompletedPercentage = 0;
                QuestionnaireCompletedPercentageText = "0%";
            }

            if (StudyCustomHelper.ShowVisitQuestionnaireProgress && CurrentQuestionnaire != null)
            {
                int totalVisitQuestionnaires = _questionService.GetTotalVisitQuestionnairesByType(CurrentPatientVisit.VisitId, CurrentQuestionnaire.QuestionnaireTypeId);
                int completedVisitQuestionnaires = _questionService.GetCompletedVisitQuestionnairesByType(CurrentPatient.Id, CurrentPatientVisit.VisitId, CurrentQuestionnaire.QuestionnaireTypeId);

                VisitQuestionnaireCompletedText = $"{completedVisitQuestionnaires}/{totalVisitQuestionnaires}";
            }
        }

        private void CalculateQuestionnaireCompletionPercentage()
        {
            // The stack depth minus one is the number of pages passed through before the current
            // one. The divisor counts all pages, including the confirmation page. For example,
            // four real pages plus confirmation give 5, so the third page shows 2/5 = 40%. The
            // confirmation page shows 100%, and Convert.ToInt32 rounds halves to even, so 12.5
            // becomes 12.
            int previousPageHistory = PageHistory.Count > 0 ? PageHistory.Count - 1 : 0;
            int percentCompleted = 0;
            if (IsConfirmationPage)
            {
                percentCompleted = 100;
            }
            else if (previousPageHistory == 0)
            {
                percentCompleted = 0;
            }
            else
            {
                percentCompleted = Convert.ToInt32((previousPageHistory / (double)CurrentQuestionnaire.DiaryPages.Count) * 100);
            }

            QuestionnaireCompletedPercentage = percentCompleted;
            QuestionnaireCompletedPercentageText = percentCompleted + "%";
        }

        private void SetNavigationBasedOnScroll()
        {
            // Only the forward button is tied to scrolling: it is the left button in right-to-left
            // layouts and the right button otherwise. It stays disabled until the page is scrolled
            // to the bottom, overriding the EnableNavigation call made at the end of LoadPage.
            if (CheckForScroll)
            {
                if (IsRightToLeft)
                {
                    LeftButtonIsEnabled = ScrolledToBottom;
                }
                else
                {
                    RightButtonIsEnabled = ScrolledToBottom;
                }
            }
        }

        #region Life Cycle Methods

        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
        {
            // Clears both diary entry references before reading the parameter, so neither survives
            // from an earlier visit. Without a QuestionnaireParameter, CurrentQuestionnaire keeps
            // whatever it already held. Clinician questionnaires switch this view model's language
            // before setup.
            base.LoadState<QuestionnaireVm>(navParameter, state, session);
            ShowLeftButton = true;
            ShowRightButton = true;
            CurrentDiaryEntry = null;
            ReviewDiaryEntry = null;

            if (navParameter != null && navParameter is QuestionnaireParameter)
            {
                QuestionnaireParameter parameter = (QuestionnaireParameter)navParameter;

                ReviewDiaryEntry = parameter.ReviewDiaryEntry;
                CurrentDiaryEntry = parameter.DiaryEntry;
                CurrentQuestionnaire = _questionService.GetCurrentQuestionnaire(parameter.QuestionnaireId, parameter.DefaultDiaryDate);

                if (CurrentQuestionnaire.QuestionnaireTypeId == QuestionnaireType.Clinician.Id)
                {
                    _languageService.SetLanguageForViewModel(this, true);
                }
            }

            InitializeQuestionnaire();
        }

        public override void UnloadState()
        {
            // Removes every handler attached to QuestionRuleRun, so this view model no longer
            // holds references to the controls or views that subscribed.
            base.UnloadState();

            if (QuestionRuleRun != null)
            {
                foreach (var d in QuestionRuleRun.GetInvocationList())
                {
                    QuestionRuleRun -= (EventHandler<QuestionBusinessRuleEventArgs>)d;
                }
            }
        }

        public override void UpdateUI()
        {
        }

        #endregion
    }
}
