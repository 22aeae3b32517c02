/*
 * Prepares a page that offers one diary questionnaire. LoadState reads a MissedDiaryParameter,
 * looks up the questionnaire, and stores its id, whether it has an open-ended business rule, and
 * the next diary date from the patient service. The ShowMissedDiary flag chooses between the
 * missed-diary and today-diary title and text, while the diary name comes from the questionnaire's
 * translation key in both cases. TakeMissedDiaryCommand starts that questionnaire with the stored
 * values, and BackCommand returns to the subject menu.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class MissedDiaryVm : BaseViewModel
    {
        private readonly IQuestionService questionService;
        private readonly IPatientService patientService;
        private DateTimeOffset nextDiaryDate;
        public DateTimeOffset NextDiaryDate { get => nextDiaryDate; set => nextDiaryDate = value; }
        public string NextDiaryDateDisplay { get; private set; }
        public MissedDiaryVm(IQuestionService questionService, IPatientService patientService, ILoggingService loggingService) : base(loggingService)
        {
            this.questionService = questionService;
            this.patientService = patientService;
        }

        /// <summary>
        /// Reset at every LoadState. TakeMissedDiaryCommand reads MissedQuestionnaireId.Value, so
        /// it needs a load that received a MissedDiaryParameter.
        /// </summary>
        Guid? MissedQuestionnaireId = null;
        bool IsOpenEnded = false;

        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<MissedDiaryVm>(navParameter, state, session);

            MissedQuestionnaireId = null;
            IsOpenEnded = false;
            // Any other parameter leaves the id unset and keeps the title, text and date
            // properties from an earlier load.
            if (navParameter != null && navParameter is MissedDiaryParameter)
            {
                var parameters = (MissedDiaryParameter)navParameter;
                var questionnaire = questionService.GetQuestionnaireById(parameters.QuestionnaireId);
                MissedQuestionnaireId = questionnaire.Id;
                IsOpenEnded = questionnaire.OpenEndedBusinessRuleId != null;
                // The next date is based on the questionnaire's PreviousDaysEntry and id. The
                // display string is translated once here, and the NextDiaryDate setter raises no
                // change notification.
                NextDiaryDate = patientService.NextDiaryDate(CurrentPatient, questionnaire.PreviousDaysEntry, questionnaire.Id);
                NextDiaryDateDisplay = LanguageService.GetTranslatedDateString(NextDiaryDate);
                if (parameters.ShowMissedDiary)
                {
                    MissedDiaryName = LanguageService.GetGlobalizationResource(questionnaire.TranslationKey);
                    MissedDiaryTitle = LanguageService.GetGlobalizationResource("MissedDiaryTitle");
                    MissedDiaryText = LanguageService.GetGlobalizationResource("MissedDiaryText");
                }
                else
                {
                    MissedDiaryName = LanguageService.GetGlobalizationResource(questionnaire.TranslationKey);
                    MissedDiaryTitle = LanguageService.GetGlobalizationResource("TodayDiaryTitle");
                    MissedDiaryText = LanguageService.GetGlobalizationResource("TodayDiaryText");
                }
            }
        }

        public string MissedDiaryTitle { get; private set; }
        public string MissedDiaryName { get; private set; }
        public string MissedDiaryText { get; private set; }

        public string TakeDiaryText => LanguageService.GetGlobalizationResource("TakeDiary");

        private RelayCommand<Action> backCommand;
        /// <summary>
        /// The Action argument is ignored; the command always navigates to SubjectMenuVm.
        /// </summary>
        public RelayCommand<Action> BackCommand => backCommand ?? (backCommand = new SingleClickCommand<Action>((Action callback) =>
            {
                Navigate<MissedDiaryVm, SubjectMenuVm>();
            }));

        RelayCommand takeMissedDiaryCommand;
        public RelayCommand TakeMissedDiaryCommand => takeMissedDiaryCommand ?? (takeMissedDiaryCommand = new SingleClickCommand(() =>
        {
            // Passes the stored id, the open-ended flag, null and NextDiaryDate to
            // StartQuestionnaire.
            StartQuestionnaire<MissedDiaryVm>(MissedQuestionnaireId.Value, IsOpenEnded, null, NextDiaryDate);
        }));

        public override void UpdateUI()
        {
        }
    }
}
