/*
 * Runs an adaptive questionnaire whose next diary page is chosen by an AdaptestEngine built from
 * the questionnaire's settings JSON. LoadState takes the questionnaire Guid, gets a diary entry
 * and calls LoadQuestionnaire, which sets up the engine and shows the page the engine starts on.
 * The view reports a pick through SetSelectedChoice and advances with MoveNextQuestion.
 * NextQuestion stores the answer with the engine's EAP and SEM, feeds the choice back to the
 * engine and reloads, until the engine marks the item as last and the save button appears.
 * SaveData then persists the diary entry and returns to the subject menu.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using AdaptestAndroid;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class AdaptestQuestionnaireVm : BaseViewModel
    {
        /// <summary>
        /// Holds the engine's current item and is matched against DiaryPage.Number; the starting 1
        /// is replaced by the engine's initial item before any page is shown.
        /// </summary>
        private int CurrentDiaryPageIndex { get; set; } = 1;
        public readonly IQuestionService _questionService;
        public readonly ILanguageService _languageService;
        private bool buttonLeftIsVisible;
        private bool buttonRightIsVisible;
        private bool headerIsVisible;
        private bool showSaveButton;
        private bool showQuestionText;
        private bool showChoiceList;
        private Questionnaire _questionniare;
        private AdaptestDTO prop;
        private AdaptestEngine engine;
        private AdaptestState state;
        private AdaptestResponse response;
        private Choice _currentChoice;
        private string _questionText;
        public ObservableCollection<Choice> Choices { get; set; } = new ObservableCollection<Choice>();
        /// <summary>
        /// Holds one answer per question shown; NextQuestion treats its Last() entry as the answer
        /// for the question currently on screen.
        /// </summary>
        private readonly Dictionary<Question, Answer> SelectedChoices = new Dictionary<Question, Answer>();
        private DiaryEntry _diaryEntry;

        /// <summary>
        /// Describes the settings read from the JSON: each Items entry holds numeric lists that
        /// InitializeAdaptestEngine hands to AddItem, and the constructor sets SEMTol to 0.3.
        /// </summary>
        private class AdaptestDTO : AdaptestProperties
        {
            public List<List<List<double>>> Items { get; set; }

            public AdaptestDTO() : base()
            {
                SEMTol = 0.3;
            }
        }

        public AdaptestQuestionnaireVm(IQuestionService questionService,
                                        ILanguageService languageService,
                                        ILoggingService loggingService) : base(loggingService)
        {
            _questionService = questionService;
            _languageService = languageService;
        }

        public override void UpdateUI()
        {
        }

        public override void LoadState<T>(object navParameter,
            Dictionary<string, object> state, YPSession session)
        {
            ButtonRightIsVisible = true;
            HeaderIsVisible = false;
            base.LoadState<AdaptestQuestionnaireVm>(navParameter, state, session);
            // Any parameter other than a Guid loads nothing, leaving Question, the engine and the
            // diary entry null.
            if (navParameter != null && navParameter is Guid)
            {
                var questionnaireId = (Guid)navParameter;
                // The questionnaire is fetched here for the diary entry, and fetched again by Id
                // inside LoadQuestionnaire.
                var questionnaire = _questionService.GetQuestionnaireById(questionnaireId);

                CreateDiaryEntry(questionnaire);
                LoadQuestionnaire(questionnaire.Id);
            }
        }

        public bool ButtonLeftIsVisible
        {
            get => buttonLeftIsVisible;
            set
            {
                buttonLeftIsVisible = value;
                RaisePropertyChanged(nameof(ButtonLeftIsVisible));
            }
        }

        public bool ButtonRightIsVisible
        {
            get => buttonRightIsVisible;
            set
            {
                buttonRightIsVisible = value;
                RaisePropertyChanged(nameof(ButtonRightIsVisible));
            }
        }

        public bool HeaderIsVisible
        {
            get => headerIsVisible;
            set
            {
                headerIsVisible = value;
                RaisePropertyChanged(nameof(HeaderIsVisible));
            }
        }

        public void MoveNextQuestion()
        {
            NextQuestion();
        }

        public bool ShowSaveButton
        {
            get => showSaveButton;
            set
            {
                showSaveButton = value;
                RaisePropertyChanged(nameof(ShowSaveButton));
            }
        }
        public bool ShowQuestionText
        {
            get => showQuestionText;
            set
            {
                showQuestionText = value;
                RaisePropertyChanged(nameof(ShowQuestionText));
            }
        }
        public bool ShowChoiceList
        {
            get => showChoiceList;
            set
            {
                showChoiceList = value;
                RaisePropertyChanged(nameof(ShowChoiceList));
            }
        }

        /// <summary>
        /// Never assigned in this class, so it stays 0 and each page shows its first question.
        /// </summary>
        private int CurrentQuestionIndex { get; set; }

        /// <summary>
        /// The warning dialog is not awaited, so false is returned while it is still showing; true
        /// only means a choice was made for the current question.
        /// </summary>
        public bool IsValid()
        {
            var isValid = true;

            if (_currentChoice == null)
            {
                isValid = false;
                DialogService.ShowMessage(LanguageService.GetGlobalizationResource("AnswerAllQuestions"),
                                          LanguageService.GetGlobalizationResource("Warning"),
                                          OkText,
                                          PopupMessageType.NoIcon);
            }
            return isValid;
        }

        /// <summary>
        /// Needs at least one entry in SelectedChoices and a non-null _currentChoice, otherwise
        /// Last() or the Value access throws.
        /// </summary>
        private void NextQuestion()
        {
            // These scores come from the response of the item just shown, before the engine has
            // processed this answer.
            SelectedChoices.Last().Value.AnswerScore.EAP = response.EAP;
            SelectedChoices.Last().Value.AnswerScore.SEM = response.SEM;
            if (response.IsLast)
            {
                ShowSaveButton = response.IsLast;
                ShowChoiceList = !response.IsLast;
                ShowQuestionText = !response.IsLast;
                ButtonRightIsVisible = false;
                _diaryEntry.Answers.Add(SelectedChoices.Last().Value);
                // The last answer is given to the engine too, so its score includes it.
                state.CurrentItem = response.CurrentItem;
                engine.Update(state, response, Convert.ToInt32(_currentChoice.Value));
                SelectedChoices.Last().Value.AnswerScore.EAP = response.EAP;
                SelectedChoices.Last().Value.AnswerScore.SEM = response.SEM;
            }
            else
            {
                _diaryEntry.Answers.Add(SelectedChoices.Last().Value);
                state.CurrentItem = response.CurrentItem;
                // The choice value indexes the engine's pool of next items: a choice with Value 2
                // makes NextItemPool[2] the next item, and the same number is passed as the
                // response.
                state.NextItem = response.NextItemPool[Convert.ToInt32(_currentChoice.Value)];
                state.Response = Convert.ToInt32(_currentChoice.Value);
                engine.Process(state, response);

                // The engine's new current item becomes the page number that ReloadQuestion looks
                // up.
                CurrentDiaryPageIndex = response.CurrentItem;
                ReloadQuestion();
            }
        }

        private void ReloadQuestion()
        {
            // Cleared so IsValid fails until a choice is made on the new page.
            _currentChoice = null;
            LoadTranslationsForQuestion();
            // The page is located by its Number, and the choices below come from the same question.
            Question = _questionniare.DiaryPages.Single(dp => dp.Number == CurrentDiaryPageIndex).Questions[CurrentQuestionIndex];
            var translationKey = Question.QuestionTranslationKey;
            QuestionText = _languageService.GetGlobalizationResource(translationKey);
            // Choices is the bound collection, so it is cleared and refilled in place, ordered by
            // Sequence.
            Choices.Clear();
            LoadTranslationsForChoices(Question.Choices);
            foreach (var option in Question.Choices.OrderBy(c => c.Sequence))
            {
                Choices.Add(option);
            }
        }

        public void LoadQuestionnaire(Guid questionanireId)
        {
            _questionniare = _questionService.GetQuestionnaireById(questionanireId);
            // The engine must be set up before ReloadQuestion, because it supplies
            // CurrentDiaryPageIndex.
            InitializeAdaptestEngine();
            ReloadQuestion();
            ShowSaveButton = false;
            ShowChoiceList = true;
            ShowQuestionText = true;
            ButtonLeftIsVisible = false;
        }

        private void InitializeAdaptestEngine()
        {
            state = new AdaptestState();
            response = new AdaptestResponse();

            prop = JSONHelper.DeserializeObject<AdaptestDTO>(_questionniare.AdaptestSettingsFile.Settings);

            foreach (var item in prop.Items)
            {
                // Each Items entry needs at least four inner lists; only the first four are passed
                // to AddItem.
                prop.AddItem(item[0].ToArray(), item[1].ToArray(), item[2].ToArray(), item[3].ToArray());
            }

            engine = new AdaptestEngine(prop);
            // The initial state is written into response, whose CurrentItem picks the first page.
            engine.GetInitialState(response);
            CurrentDiaryPageIndex = response.CurrentItem;
        }

        public void SaveData()
        {
            // Saved before navigating away; answers were added to the entry once per advance in
            // NextQuestion.
            _questionService.SaveDiaryEntry(_diaryEntry);
            Navigate<AdaptestQuestionnaireVm, SubjectMenuVm>();
        }

        private void LoadTranslationsForChoices(List<Choice> Choices)
        {
            var missingChoiceTranslationKeys = new List<string>();
            // Only choices without display text are looked up: their keys are loaded in one batch
            // and then read back one by one.
            missingChoiceTranslationKeys.AddRange(Choices.Where(c => c.ChoiceDisplayText == null).Select(c => c.OptionTranslationKey));
            if (missingChoiceTranslationKeys.Any())
            {
                _languageService.LoadGlobalizationResources(missingChoiceTranslationKeys);
            }

            foreach (var choice in Choices.Where(c => c.ChoiceDisplayText == null))
            {
                choice.ChoiceDisplayText = _languageService.GetGlobalizationResource(choice.OptionTranslationKey);
            }
        }

        private void LoadTranslationsForQuestion()
        {
            var questionTranslationKeys = new List<string>();
            // Loads the translation keys of every question in the questionnaire, and this repeats
            // on each ReloadQuestion.
            questionTranslationKeys.AddRange(_questionniare.Questions.Select(q => q.QuestionTranslationKey));
            _languageService.LoadGlobalizationResources(questionTranslationKeys);
        }



        public void SetSelectedChoice(Choice choice)
        {
            _currentChoice = choice;
            // Picking again on the same question swaps the choice on the existing answer, keeping
            // its AnswerOrder and score.
            if (SelectedChoices.ContainsKey(Question))
            {
                SelectedChoices[Question].Choice = choice;
            }
            else
            {
                var question = new AnswerScore()
                {
                    Id = Guid.NewGuid(),
                    IsDirty = true
        };
                // A new answer gets AnswerOrder of count plus one, so the third question answered
                // gets 3. Its AnswerScore has its own Id, linked through AnswerScoreId, and is
                // filled in by NextQuestion.
                var answer = new Answer
                {
                    Id = Guid.NewGuid(),
                    Choice = choice,
                    DiaryEntry = _diaryEntry,
                    IsDirty = true,
                    SyncVersion = 0
        ,
                    AnswerOrder = SelectedChoices.Count() + 1,
                    QuestionId = choice.QuestionId,
                    Question = Question,
                    AnswerScore = question,
                    AnswerScoreId = question.Id,
                    ConfigurationId = AppHelper.ConfigurationId
        }
    ;
                SelectedChoices.Add(Question, answer);
            }
        }
        public string QuestionText
        {
            get => _questionText;
            set
            {
                _questionText = value;
                RaisePropertyChanged(nameof(QuestionText));
            }
        }

        /// <summary>
        /// A plain auto-property with no change notification; ReloadQuestion sets it and
        /// SetSelectedChoice uses it as the answer key.
        /// </summary>
        public Question Question { get; set; }

        private void CreateDiaryEntry(Questionnaire questionnaire)
        {
            // CurrentPatientVisit may be null, in which case no visit is passed.
            _diaryEntry = _questionService.GetDiaryEntry(CurrentDevice, CurrentUser, CurrentPatient,
                CurrentPatientVisit?.Visit, questionnaire);
        }
    }
}
