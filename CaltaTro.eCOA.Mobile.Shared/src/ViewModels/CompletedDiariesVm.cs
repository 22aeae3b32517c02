/*
 * Lists a patient's completed diary entries for one questionnaire that can still be edited, and
 * lets the user reopen one of them. LoadState takes the questionnaire's Guid as the navigation
 * parameter. It fetches the entries through the patient service, then fetches the questions for
 * exactly those entries, and stores the questionnaire's edit window and open-ended flag.
 * EditQuestionnaireCommand later reads that stored state: it drops entries dated before the
 * window, reloads the chosen entry by Id and restarts the questionnaire with it. BackCommand
 * returns to the subject menu.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Languages;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class CompletedDiariesVm : BaseViewModel
    {
        private readonly IPatientService _patientService;
        private readonly IQuestionService _questionService;

        /// <summary>
        /// Number of days before today that a diary date may fall and still be edited. It is set in
        /// LoadState and read by InAllowableEditDays, and stays 0 until a questionnaire is loaded.
        /// </summary>
        private int PreviousDaysEdit;
        /// <summary>
        /// True when the questionnaire has an open-ended business rule id. It is passed unchanged
        /// to StartQuestionnaire.
        /// </summary>
        private bool IsOpenEnded;

        public CompletedDiariesVm(IPatientService patientService, IQuestionService questionService, ILanguageService languageService,
            ILoggingService loggingService) : base(loggingService)
        {
            _patientService = patientService;
            _questionService = questionService;
        }

        /// <summary>
        /// Data loads only when the parameter is a Guid; any other value leaves the collections,
        /// name and edit settings as they were. Entries are fetched before questions because the
        /// question lookup is given that entry list.
        /// </summary>
        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<CompletedDiariesVm>(navParameter, state, session);

            if (navParameter != null && navParameter is Guid)
            {
                Questionnaire questionnaire = _questionService.GetQuestionnaireById((Guid) navParameter);

                List<DiaryEntry> diaries = GetDiaries(questionnaire);
                DiaryEntries = new ObservableCollection<DiaryEntry>(diaries);

                Questions = new ObservableCollection<Question>(GetQuestions(questionnaire.Id, diaries));

                CompletedDiaryName = questionnaire.TranslatedDisplayName;
                PreviousDaysEdit = questionnaire.PreviousDaysEdit;
                IsOpenEnded = questionnaire.OpenEndedBusinessRuleId.HasValue;
            }
        }

        public string CompletedDiariesTitle
        {
            get { return LanguageService.GetGlobalizationResourceWithDefault("CompletedDiariesTitle", LanguageResources.CompletedDiariesTitle); }
        }
        public string CompletedDiaryName { get; set; }

        private List<DiaryEntry> GetDiaries(Questionnaire questionnaire)
        {
            // Reads CurrentPatient.Id, so a current patient must already be set by the base
            // LoadState or earlier navigation.
            return _patientService.GetEditableQuestionnaireDiaryEntries(CurrentPatient.Id, questionnaire);
        }

        private List<Question> GetQuestions(Guid questionnaireId, List<DiaryEntry> diaryEntries)
        {
            return _patientService.GetCompletedDiaryQuestions(questionnaireId, diaryEntries);
        }

        /// <summary>
        /// Only the Id of the passed entry is used; the entry is fetched again through the patient
        /// service.
        /// </summary>
        private DiaryEntry GetPopulatedDiaryEntry(DiaryEntry diaryEntry)
        {
            return _patientService.GetHydratedEditableDiaryEntry(diaryEntry.Id);
        }

        private ObservableCollection<DiaryEntry> diaryEntries;
        public ObservableCollection<DiaryEntry> DiaryEntries
        {
            get { return diaryEntries; }
            set
            {
                diaryEntries = value;
                RaisePropertyChanged("DiaryEntries");
            }
        }

        private ObservableCollection<Question> questions;
        public ObservableCollection<Question> Questions
        {
            get { return questions; }
            set
            {
                questions = value;
                RaisePropertyChanged("Questions");
            }
        }

        private RelayCommand<Action> backCommand;
        public RelayCommand<Action> BackCommand
        {
            get
            {
                // Created on first access and cached, so later reads share one command. The Action
                // parameter is ignored.
                return backCommand ?? (backCommand = new SingleClickCommand<Action>(callback =>
                {
                    Navigate<CompletedDiariesVm, SubjectMenuVm>();
                }));
            }
        }

        private RelayCommand<DiaryEntry> editQuestionnaireCommand;
        public RelayCommand<DiaryEntry> EditQuestionnaireCommand
        {
            get
            {
                // Created lazily and cached. The parameter is the entry the user picked from
                // DiaryEntries.
                return editQuestionnaireCommand ?? (editQuestionnaireCommand = new SingleClickCommand<DiaryEntry>(
                    diaryEntry =>
                    {
                        //Ignore the request if the date is outside the configured edit range
                        if (!InAllowableEditDays(diaryEntry.DiaryDate)) return;

                        // The questionnaire id and diary date passed on come from the reloaded
                        // entry, not the list item.
                        var populatedDiaryEntry = GetPopulatedDiaryEntry(diaryEntry);
                        StartQuestionnaire<CompletedDiariesVm>(populatedDiaryEntry.QuestionnaireId, IsOpenEnded, 
                            populatedDiaryEntry, populatedDiaryEntry.DiaryDate);
                    }));
            }
        }

        /// <summary>
        /// Only date parts are compared, so time of day is ignored, and there is no upper bound.
        /// Example: PreviousDaysEdit = 3 and local now on the 10th gives an earliest date of the
        /// 7th; an entry dated the 7th passes and one dated the 6th is rejected.
        /// </summary>
        private bool InAllowableEditDays(DateTimeOffset diaryDate)
        {
            DateTimeOffset earliestEditableDate = DateTimeHelper.GetLocalTimeByTimeZone(DateTimeOffset.Now).AddDays(PreviousDaysEdit * -1);
            return diaryDate.Date >= earliestEditableDate.Date;
        }

        /// <summary>
        /// Nothing on this page needs refreshing.
        /// </summary>
        public override void UpdateUI()
        {
            
        }
    }
}
