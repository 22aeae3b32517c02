/*
 * Builds a plain-text summary of one diary entry's answers to its questionnaire's summary
 * questions. LoadState stores the entry passed as the navigation parameter, and
 * LoadDiaryEntrySummary must run after that because it reads SelectedDiaryEntry. That method
 * fetches the summary questions and their answers and writes the result to SummaryContent.
 * BackCommand returns to the history page for the same questionnaire, and NextCommand performs no
 * action.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Languages;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class DiaryEntrySummaryVm : BaseViewModel
    {
        private readonly IQuestionService _questionService;

        public DiaryEntrySummaryVm(IQuestionService questionService,ILoggingService loggingService) : base(loggingService)
        {
            _questionService = questionService;
        }

        private DiaryEntry selectedDiaryEntry;
        public DiaryEntry SelectedDiaryEntry
        {
            get
            {
                return selectedDiaryEntry;
            }
            set
            {
                selectedDiaryEntry = value;
                RaisePropertyChanged("SelectedDiaryEntry");
            }
        }

        private string _summaryContent;

        public string SummaryContent
        {
            get {
                return _summaryContent;
            }
            set
            {
                _summaryContent = value;
                RaisePropertyChanged("SummaryContent");
            }
        }

        public string DiaryEntrySummaryPageTitle
        {
            get { return LanguageService.GetGlobalizationResourceWithDefault("DiaryEntrySummaryTitle", LanguageResources.DiaryEntrySummaryTitle); }
        }

        public string SummaryHeaderText
        {
            get { return LanguageService.GetGlobalizationResourceWithDefault("DiaryEntrySummaryHeaderText", LanguageResources.DiaryEntrySummaryHeaderText); }
        }

        public string UpdateButtonText
        {
            get { return LanguageService.GetGlobalizationResourceWithDefault("DiaryUpdateButtonText", LanguageResources.DiaryUpdateButtonText); }
        }

        /// <summary>
        /// SelectedDiaryEntry must be non-null. Answers for all summary questions are fetched in
        /// one call and then split per question. The output starts with a newline, then gives each
        /// question as "label answer" followed by a blank line, in the order the questions were
        /// returned. Example: two questions give "\nLabel1 A1\n\nLabel2 A2\n\n".
        /// </summary>
        public void LoadDiaryEntrySummary()
        {
            List<Question> summaryQuestions = _questionService.GetSummaryQuestions(SelectedDiaryEntry.QuestionnaireId);
            List<Guid> summaryQuestionIds = summaryQuestions.Select(q => q.Id).ToList();
            List<Answer> answers = _questionService.GetAnswersForDiaryEntry(SelectedDiaryEntry, summaryQuestionIds);

            StringBuilder textBuilder = new StringBuilder();
            textBuilder.Append(Environment.NewLine);

            foreach (Question question in summaryQuestions)
            {
                // The fallback is an empty string, so a question whose key has no resource still
                // contributes its answer, preceded by a space.
                string summaryText = LanguageService.GetGlobalizationResourceWithDefault(question.SummaryDisplayTextKey, "");
                // A question can have several answers, and all of them are passed together to
                // build one text.
                List<Answer> questionAnswers = answers.Where(a => a.QuestionId == question.Id).ToList();
                // The label is followed by the answer or choice text.
                string answerText = _questionService.GetAnswerOrChoiceText(questionAnswers);

                textBuilder.Append(summaryText);
                textBuilder.Append(" ");
                textBuilder.Append(answerText);
                textBuilder.Append(Environment.NewLine);
                textBuilder.Append(Environment.NewLine);
            }


            // Assigned once after the loop, so the view gets a single change notification.
            SummaryContent = textBuilder.ToString();
        }


        private RelayCommand backCommand;
        public RelayCommand BackCommand
        {
            get
            {
                return backCommand ?? (backCommand = new SingleClickCommand(() =>
                {
                    // Passes the entry's questionnaire id so the history page can show the same
                    // questionnaire.
                    Navigate<DiaryEntrySummaryVm, ViewHistoryVm>(SelectedDiaryEntry.QuestionnaireId);
                }));
            }
        }

        private RelayCommand nextCommand;
        public RelayCommand NextCommand
        {
            get
            {
                return nextCommand ?? (nextCommand = new SingleClickCommand(() =>
                {
                    // Performs no action.
                    return;
                }));
            }
        }

        public override void LoadState<T>(object navParameter, System.Collections.Generic.Dictionary<string, object> state, AppModels.YPSession session)
        {
            base.LoadState<DiaryEntrySummaryVm>(navParameter, state, session);
            // The type must match DiaryEntry exactly. Any other parameter leaves
            // SelectedDiaryEntry unchanged.
            if (navParameter != null && navParameter.GetType() == typeof(DiaryEntry))
            {
                SelectedDiaryEntry = (DiaryEntry)navParameter;
            }
        }

        public override void UpdateUI()
        {
            
        }
    }
}
