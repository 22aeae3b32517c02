/*
 * Lists a subject's diary entries for one questionnaire and lets the user open one. LoadState
 * takes the questionnaire id from a Guid navigation parameter, remembers it and fills DiaryEntries
 * from IPatientService, giving each entry a translated date title. NextCommand opens the selected
 * entry in DiaryEntrySummaryVm or warns when none is chosen. BackCommand returns to
 * OpenEndedMenuVm for the questionnaire.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight.Command;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Commands;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    /// <summary>
    /// ViewHistoryVM.
    /// </summary>
    public class ViewHistoryVm : BaseViewModel
    {
        private readonly IPatientService _patientService;
        /// <summary>
        /// Kept from LoadState so BackCommand can return to the same questionnaire when no entry is
        /// selected.
        /// </summary>
        private Guid returnQuestionnaireId;
        public ObservableCollection<DiaryEntry> DiaryEntries { get; set; }
        public DiaryEntry SelectedDiaryEntry { get; set; }
        public string ViewHistoryInstructionText
        {
            get
            {
                return this.LanguageService.GetGlobalizationResource("ViewHistoryInstructionText");
            }
        }

        public string ViewHistoryTitleText
        {
            get
            {
                return this.LanguageService.GetGlobalizationResource("ViewHistoryTitleText");
            }
        }

        public string DiaryEntryNotSelectedMessage
        {
            get
            {
                return this.LanguageService.GetGlobalizationResource("DiaryEntryNotSelectedMessage");
            }
        }

        private RelayCommand backCommand;
        public RelayCommand BackCommand
        {
            get
            {
                return this.backCommand ?? (this.backCommand = new SingleClickCommand(() =>
                {
                    this.GoToReturnScreen();
                }));
            }
        }

        private RelayCommand nextCommand;
        public RelayCommand NextCommand
        {
            get
            {
                return this.nextCommand ?? (this.nextCommand = new SingleClickCommand(() =>
                {
                    if (this.SelectedDiaryEntry != null)
                    {
                        this.Navigate<ViewHistoryVm, DiaryEntrySummaryVm>(this.SelectedDiaryEntry);
                    }
                    else
                    {
                        this.DialogService.ShowMessage(this.DiaryEntryNotSelectedMessage, ViewHistoryTitleText, OkText, PopupMessageType.NoIcon);
                    }
                }));
            }
        }

        public ViewHistoryVm(IPatientService patientService, ILoggingService loggingService) : base(loggingService)
        {
            this._patientService = patientService;
        }

        public override void LoadState<T>(Object navParameter, Dictionary<string, Object> state, YPSession session)
        {
            base.LoadState<ViewHistoryVm>(navParameter, state, session);

            // The selection is cleared on each visit, so Next shows the warning until the user
            // picks an entry again.
            this.SelectedDiaryEntry = null;

            // Any other parameter leaves returnQuestionnaireId and DiaryEntries as they were.
            if (navParameter != null && navParameter is Guid)
            {
                Guid questionnaireId = (Guid)navParameter;
                this.returnQuestionnaireId = questionnaireId;

                this.LoadDiaryEntries(questionnaireId);
            }
        }

        public void LoadDiaryEntries(Guid questionnaireId)
        {
            // Entries are fetched for CurrentPatient. Each then gets its display title from
            // DiaryDate, with no explicit month status and with leading zeros dropped from the
            // day.
            this.DiaryEntries = new ObservableCollection<DiaryEntry>(this._patientService.GetQuestionnaireDiaryEntries(this.CurrentPatient.Id, questionnaireId));
            foreach (DiaryEntry diaryEntry in this.DiaryEntries)
            {
                diaryEntry.DiaryDateSummaryTitleText = this.LanguageService.GetTranslatedDateString(diaryEntry.DiaryDate, explicitMonthStatus: false, removeZeroBeforeDays: true);
            }
        }

        private void GoToReturnScreen()
        {
            // The selected entry's questionnaire takes precedence; with nothing selected, the id
            // saved in LoadState is used.
            var questionnaireParameter = new QuestionnaireParameter
            {
                QuestionnaireId = this.SelectedDiaryEntry?.QuestionnaireId ?? this.returnQuestionnaireId,
            };

            this.Navigate<ViewHistoryVm, OpenEndedMenuVm>(questionnaireParameter);
        }

        public override void UpdateUI()
        {
        }
    }
}
