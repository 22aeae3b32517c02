/*
 * Menu for an open-ended questionnaire that offers two actions: start a new entry or view earlier
 * ones. LoadState keeps the QuestionnaireParameter passed in. Starting a new entry hands the whole
 * parameter to QuestionnaireVm, while viewing history passes only its QuestionnaireId to
 * ViewHistoryVm. Back returns to site user login.
 */
using GalaSoft.MvvmLight.Command;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Constants;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class OpenEndedMenuVm : BaseViewModel
    {
        /// <summary>
        /// Assigned only in LoadState when the navigation parameter is a QuestionnaireParameter;
        /// otherwise it keeps whatever it held before.
        /// </summary>
        public QuestionnaireParameter QuestionnaireParameter { get; private set; }

        public OpenEndedMenuVm(ILoggingService loggingService) : base(loggingService)
        {
           
        }

        public string OpenEndedMenuPageTitle => LanguageService.GetGlobalizationResource("OpenEndedMenuTitle");

        public string NewButtonInstructions => LanguageService.GetGlobalizationResource("OpenEndedNewInstructions");

        public string NewButtonText => LanguageService.GetGlobalizationResource("OpenEndedNewButtonText");

        public string UpdateButtonInstructions => LanguageService.GetGlobalizationResource("OpenEndedUpdateInstructions");

        public string UpdateButtonText => LanguageService.GetGlobalizationResource("OpenEndedUpdateButtonText");

        RelayCommand startNewQuestionnaireCommand;
        public RelayCommand StartNewQuestionnaireCommand => startNewQuestionnaireCommand
            ?? (startNewQuestionnaireCommand = new SingleClickCommand(() =>
            {
                // Passes the same parameter on, which may be null if LoadState received none.
                Navigate<OpenEndedMenuVm, QuestionnaireVm>(QuestionnaireParameter);
            }));

        RelayCommand showExistingEntries;
        public RelayCommand ShowExistingEntries => showExistingEntries
            ?? (showExistingEntries = new SingleClickCommand(() =>
            {
                // Reads QuestionnaireId from the stored parameter, so LoadState must have received
                // one.
                Navigate<OpenEndedMenuVm, ViewHistoryVm>(QuestionnaireParameter.QuestionnaireId);
            }));

        RelayCommand backCommand;
        public RelayCommand BackCommand => backCommand
            ?? (backCommand = new SingleClickCommand(() =>
            {
                Navigate<OpenEndedMenuVm, SiteUserLoginVm>();
            }));

        public override void LoadState<T>(object navParameter, System.Collections.Generic.Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<OpenEndedMenuVm>(navParameter, state, session);
            if (navParameter != null && navParameter is QuestionnaireParameter)
            {
                QuestionnaireParameter = (QuestionnaireParameter)navParameter;
            }
        }

        public override void UpdateUI()
        {
       
        }
    }
}
