using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.ViewModels.Partial;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    /// <summary>
    /// Lets a rater review one completed questionnaire for the current patient visit and either
    /// mark it reviewed or open its follow-up review questionnaire.
    /// </summary>
    public class QuestionnaireReviewVm : BaseViewModel
    {
        #region Private Vars

        private readonly IPatientVisitService _patientVisitService; //Service to interact with patientvisit data objects in the database
        private readonly IQuestionService _questionService; //Service to interact with question data objects in the database
        private readonly IPatientService _patientService;   //Service to interact with patient data objects in the database

        private List<QuestionSummaryVm> questionSummaries;  //List of questions/answers to be displayed to the user as a summary
        private string questionnaireSummaryHeaderText;  //Text to be displayed as the title for the questionnaire/diaryentry
        private bool markAsReviewedEnabled; //Boolean flag that indicates whether the 'MarkAsReviewed' button should be hidden or not
        #endregion

        #region Constructor(s)
        /// <summary>
        /// QuestionnaireReviewVM constructor, binding the necessary service layer class fields
        /// </summary>
        /// <param name="patientVisitService">Service class the interacts with patientvisit data objects in the database</param>
        /// <param name="questionService">Service class the interacts with question data objects in the database</param>
        /// <param name="patientService">Service class the interacts with patient data objects in the database</param>
        /// <param name="loggingService">Logging class</param>
        public QuestionnaireReviewVm(IPatientVisitService patientVisitService,
                                       IQuestionService questionService,
                                       IPatientService patientService,
                                       ILoggingService loggingService)
            : base(loggingService)
        {
            _patientVisitService = patientVisitService;
            _questionService = questionService;
            _patientService = patientService;
        }

        #endregion

        #region Page Load Properties

        /// <summary>
        /// Description: Load state will usually be used to load in values from a navigation parameter
        /// such as the TranslationSetId or a boolean indicating the this view model is a redirect from a 
        /// prior visit.
        /// </summary>
        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
        {
            // Only a Guid navigation parameter loads data; any other parameter leaves the previous
            // header, summaries and diary entry in place.
            base.LoadState<QuestionnaireReviewVm>(navParameter, state, session);

            //If the nav param is a questionnaire id - grab the appropriate data
            if (navParameter != null && navParameter is Guid)
            {
                var questionnaireId = (Guid)navParameter;
                var questionnaire = _questionService.GetQuestionnaireById(questionnaireId);
                // Passed by ref so the service can fill it in; the total isn't shown on this
                // screen.
                decimal score = 0;
                // Runs before the summaries are loaded so CurrentDiaryEntry is set when
                // ShowMarkReviewedButton is read.
                SetUpCurrentDiaryEntry(questionnaireId);

                MarkAsReviewedEnabled = true;
                QuestionnaireSummaryHeaderText = questionnaire.TranslatedDisplayName;
                QuestionSummaries = _questionService.LoadQuestionSummariesForReview(ref score, questionnaire, CurrentPatient, true, CurrentPatientVisit);
            }
        }

        /// <summary>
        /// Gets the latest matching diary entry and sets the current diary entry as the found matching entry.
        /// </summary>
        /// <param name="questionnaireId">The matching questionnaire</param>
        private void SetUpCurrentDiaryEntry(Guid questionnaireId)
        {
            // Only the entry for the current visit counts; if none matches, diaryEntry is null and
            // is still passed on and stored.
            var diaryEntry =
                _patientService.GetQuestionnaireDiaryEntries(CurrentPatient.Id, questionnaireId)
                               .FirstOrDefault(d => d.VisitId == CurrentPatientVisit.VisitId);

            // Called before the entry is stored as current, so ReviewQuestionnaireId reflects the
            // check when the mark command reads it.
            _patientVisitService.CheckForReviewQuestionnaire(diaryEntry);
            CurrentDiaryEntry = diaryEntry;
        }

        public DiaryEntry CurrentDiaryEntry { get; private set; }
        public List<QuestionSummaryVm> QuestionSummaries
        {
            get => questionSummaries;
            set
            {
                questionSummaries = value;
                RaisePropertyChanged(() => QuestionSummaries);
            }
        }

        public string QuestionnaireSummaryHeaderText
        {
            get => questionnaireSummaryHeaderText;
            set
            {
                questionnaireSummaryHeaderText = value;
                RaisePropertyChanged(() => QuestionnaireSummaryHeaderText);
            }
        }

        public bool MarkAsReviewedEnabled
        {
            get => markAsReviewedEnabled;
            set
            {
                markAsReviewedEnabled = value;
                RaisePropertyChanged(() => MarkAsReviewedEnabled);
            }
        }
        #endregion

        #region Label Properties

        public string QuestionnaireReviewTitle => LanguageService.GetGlobalizationResource(EResource.QuestionnaireReviewTitle);
        public string QuestionTitle => LanguageService.GetGlobalizationResource(EResource.Question);
        public string MarkAsReviewedText => LanguageService.GetGlobalizationResource(EResource.MarkAsReviewed);
        /// <summary>
        /// Reads CurrentDiaryEntry directly; it throws if no entry has been loaded or after the
        /// entry is cleared on leaving the screen.
        /// </summary>
        public bool ShowMarkReviewedButton => !CurrentDiaryEntry.ReviewedByUserid.HasValue;
        public string QuestionHeaderText => LanguageService.GetGlobalizationResource(EResource.Question);

        #endregion

        #region Navigation Commands

        private RelayCommand<Action> backCommand;
        /// <summary>
        /// Hides the base back command with one that ignores its callback and always returns to the
        /// rater menu.
        /// </summary>
        public new RelayCommand<Action> BackCommand => backCommand
            ?? (backCommand = new SingleClickCommand<Action>(callback =>
            {
                Navigate<QuestionnaireReviewVm, RaterMenuVm>(null, null);
            }));

        private RelayCommand<DiaryEntry> markQuestionnaireAsReviewed;
        public RelayCommand<DiaryEntry> MarkQuestionnaireAsReviewed => markQuestionnaireAsReviewed
            ?? (markQuestionnaireAsReviewed = new SingleClickCommand<DiaryEntry>(diaryEntry =>
            {
                // Disabled while the review is completed or the navigation starts, then enabled
                // again once that work returns.
                MarkAsReviewedEnabled = false;

                // Without a follow-up questionnaire the review is finished here; otherwise the
                // rater must complete that questionnaire first.
                if (!CurrentDiaryEntry.ReviewQuestionnaireId.HasValue)
                {
                    CompleteReview();
                }
                else
                {
                    // Held in a local because CurrentDiaryEntry is cleared before navigating,
                    // while its review questionnaire id is still needed.
                    var review = CurrentDiaryEntry;
                    CurrentDiaryEntry = null;

                    Navigate<QuestionnaireReviewVm, QuestionnaireVm>(
                        new QuestionnaireParameter
                        {
                            QuestionnaireId = review.ReviewQuestionnaireId.Value,
                            ReviewDiaryEntry = diaryEntry
                        },
                    null);
                }

                MarkAsReviewedEnabled = true;
            }));
        
        /// <summary>
        /// Triggers the actions that occur when a review is done.
        /// - Marks the review as completed so it's marked complete in the diary.
        /// - Saves the visit.
        /// </summary>
        private void CompleteReview()
        {
            // Marked before the visit is saved so the saved visit includes the reviewed state.
            _questionService.MarkQuestionnaireAsReviewed(CurrentDiaryEntry, CurrentUser);

            _patientVisitService.SavePatientVisit(CurrentPatientVisit, CurrentUser, CurrentPatient, false);
            // Cleared so a later LoadState starts from the newly looked-up entry.
            CurrentDiaryEntry = null;

            Navigate<QuestionnaireReviewVm, RaterMenuVm>(null, null);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Description: This method is used to update the UI, it is called in HandleNavigation when 
        /// revisiting a view model to prevent redundant calls to SaveState and LoadState.
        /// </summary>
        public override void UpdateUI()
        {
        }
        #endregion
    }
}
