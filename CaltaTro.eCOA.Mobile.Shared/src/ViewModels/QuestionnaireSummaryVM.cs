using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.ViewModels.Partial;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    /// <summary>
    /// Shows a questionnaire's questions, answers and score for the current patient visit.
    /// </summary>
    public class QuestionnaireSummaryVm : BaseViewModel
    {
        #region Variables

        private readonly IQuestionService _questionService;     //Service to interact with the question data objects in the database
        private readonly IPatientService _patientService;       //Service to interact with the patient data objects in the database

        private List<QuestionSummaryVm> questionSummaries;      //List of questions/answers to be displayed to the user as a summary
        private Uri diaryEntryMediaUri;                         //Uri to the file containing media to be played/viewed by the user (image/audio/video)
        private string questionnaireScore;                      //Score calculation for the questionnaire
        private string questionnaireSummaryHeaderText;          //Title of the questionnaire (set from Questionnaire object)
        private string questionnaireScoreText;                  //Label indicating the score to the user (ex: the word 'Score:')

        #endregion

        #region Constructor

        /// <summary>
        /// QuestionnaireSummaryVM constructor, binding the key service layer fields
        /// </summary>
        /// <param name="questionService">Service class the interacts with question data objects in the database</param>
        /// <param name="patientService">Service class the interacts with patient data objects in the database</param>
        /// <param name="loggingService">Logging class</param>
        public QuestionnaireSummaryVm(IQuestionService questionService,
                                      IPatientService patientService,
                                      ILoggingService loggingService)
            : base(loggingService)
        {
            _questionService = questionService;
            _patientService = patientService;
        }
        #endregion

        #region Bound Properties

        public List<QuestionSummaryVm> QuestionSummaries
        {
            get => questionSummaries;
            set
            {
                questionSummaries = value;
                RaisePropertyChanged(() => QuestionSummaries);
            }
        }
        public Uri DiaryEntryMediaUri
        {
            get => diaryEntryMediaUri;
            set
            {
                diaryEntryMediaUri = value;
                RaisePropertyChanged(() => DiaryEntryMediaUri);
            }
        }
        /// <summary>
        /// True when there is score text; the score setter also raises this so bindings refresh
        /// together.
        /// </summary>
        public bool ShowScore => !string.IsNullOrEmpty(QuestionnaireScore);
        public string QuestionnaireScore
        {
            get => questionnaireScore;
            set
            {
                questionnaireScore = value;
                RaisePropertyChanged(() => QuestionnaireScore);
                RaisePropertyChanged(() => ShowScore);
                RaisePropertyChanged(() => QuestionnaireScoreText);
            }
        }
        public string QuestionnaireSummaryHeaderText {
            get => questionnaireSummaryHeaderText;
            set
            {
                questionnaireSummaryHeaderText = value;
                RaisePropertyChanged(() => QuestionnaireSummaryHeaderText);
            }
        }
        #endregion

        #region Label Properties

        public string QuestionnaireSummaryPageTitle => LanguageService.GetGlobalizationResource(EResource.QuestionnaireSummary);

        public string QuestionnaireScoreText { 
            // Falls back to the localized total score label until a custom label is set.
            get => questionnaireScoreText ?? LanguageService.GetGlobalizationResource(EResource.TotalScore);
            set
            {
                questionnaireScoreText = value;
                RaisePropertyChanged(() => QuestionnaireScoreText);
            }
        }

        public string QuestionHeaderText => LanguageService.GetGlobalizationResource(EResource.Question);
        public string AnswerHeaderText => LanguageService.GetGlobalizationResource(EResource.Response);
        public string ScoreHeaderText => LanguageService.GetGlobalizationResource(EResource.Score);

        #endregion

        #region Navigation Commands

        private RelayCommand backCommand;
        public RelayCommand BackCommand => backCommand
            ?? (backCommand = new SingleClickCommand(() =>
            {
                Navigate<QuestionnaireSummaryVm, RaterMenuVm>(null, null);
            }));

        #endregion

        /// <summary>
        /// Expects a diary entry for this questionnaire on the current visit; without one, reading
        /// diaryEntry.Id throws.
        /// </summary>
        public void Initialize(Questionnaire questionnaire)
        {
            // Writes the backing fields directly, so no change notification is raised for these
            // resets.
            questionSummaries = new List<QuestionSummaryVm>();

            diaryEntryMediaUri = null;

            decimal score = 0;

            DiaryEntry diaryEntry =
                _patientService
                    .GetQuestionnaireDiaryEntries(CurrentPatient.Id, questionnaire.Id)
                    .FirstOrDefault(d => d.VisitId == CurrentPatientVisit.VisitId);

            List<Question> questions = _questionService.GetQuestions(questionnaire.Id, diaryEntry.Id);
            // The header stays empty when the questionnaire has no questions for this entry.
            QuestionnaireSummaryHeaderText = questions.Count > 0 ? questionnaire.TranslatedDisplayName : "";

            // Assigned to the field rather than the property, so bindings aren't notified of the
            // new list here; the score filled by ref is the total shown when the form displays it.
            questionSummaries = _questionService.LoadQuestionSummaries(ref score, questions, false, questionnaire.DisplaySummaryScore);
            QuestionnaireScore = questionnaire.DisplaySummaryScore ? score.ToString() : null;
        }

        #region Overrides

        /// <summary>
        /// Description: Load state will usually be used to load in values from a navigation parameter
        /// such as the TranslationSetId or a boolean indicating the this view model is a redirect from a 
        /// prior visit.
        /// </summary>
        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<QuestionnaireSummaryVm>(navParameter, state, session);

            //If the nav param is a questionnaire id - grab the appropriate data
            if (navParameter != null && navParameter is Guid)
            {
                var questionnaireId = (Guid)navParameter;

                Questionnaire questionnaire = _questionService.GetQuestionnaireById(questionnaireId);

                Initialize(questionnaire);
            }
        }       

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
