/*
 * Backs the subject eligibility review screen, with labels, button texts, five calculated values
 * and three commands. LoadState runs the base state loading and then SetPatientCalculations fills
 * in the calculated values. The move to treatment, screen fail and back commands all navigate to
 * SiteUserMenuVm.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class SubjectEligibilityVm : BaseViewModel
    {
        readonly IPatientService _patientService;
        /// <summary>
        /// These start null and are filled in during LoadState. Their setters only store the value
        /// and raise no PropertyChanged.
        /// </summary>
        private string _CalculatedMeanScoreText = null;
        private string _CalculatedCompliancePercentText = null;
        private string _CalculatedStatusText = null;
        private string _NumberEventsLabel = null;
        private string _NumberCompletionsLabel = null;

        public SubjectEligibilityVm(
            IPatientService patientService,
            ILoggingService loggingService)
            : base(loggingService)
        {
            _patientService = patientService;
        }

        #region Public Properties
        public string SubjectEligibilityTitleText => LanguageService.GetGlobalizationResource("SubjectEligibility");
        /// <summary>
        /// Labels on this screen are fixed English literals, except the title, which comes from
        /// LanguageService.
        /// </summary>
        public string MeanScoreText => "Mean daily pain score";
        public string CalculatedMeanScoreText
        {
            get => _CalculatedMeanScoreText;
            set => _CalculatedMeanScoreText = value;
        }

        public string CalculatedCompliancePercentText
        {
            get => _CalculatedCompliancePercentText;
            set => _CalculatedCompliancePercentText = value;
        }

        public string CalculatedStatusText
        {
            get => _CalculatedStatusText;
            set => _CalculatedStatusText = value;
        }

        public string ComliancePercentText => "Compliance";
        public string NumberEventsText => "Number of Events:";
        public string NumberEventsLabel
        {
            get => _NumberEventsLabel;
            set => _NumberEventsLabel = value;
        }
        public string NumberCompletionsText => "Number of Completions:";
        public string NumberCompletionsLabel
        {
            get => _NumberCompletionsLabel;
            set => _NumberCompletionsLabel = value;
        }
        public string ScreenFailButtonText => "Screen Fail";
        public string TreatmentButtonText => "Move to Treatment";
        #endregion

        #region Commands
        RelayCommand moveToTreatmentCommand;
        /// <summary>
        /// Both outcome buttons and Back go to the same menu with no parameter, and none of them
        /// touches the patient.
        /// </summary>
        public RelayCommand MoveToTreatmentCommand => moveToTreatmentCommand ?? (moveToTreatmentCommand = new SingleClickCommand(() =>
        {
            Navigate<SubjectEligibilityVm, SiteUserMenuVm>();
        }));

        RelayCommand screenFailCommand;
        public RelayCommand ScreenFailCommand => screenFailCommand ?? (screenFailCommand = new SingleClickCommand(() =>
        {
            Navigate<SubjectEligibilityVm, SiteUserMenuVm>();
        }));

        RelayCommand backCommand;
        public RelayCommand BackCommand => backCommand ?? (backCommand = new SingleClickCommand(() =>
        {
            Navigate<SubjectEligibilityVm, SiteUserMenuVm>();
        }));
        #endregion

        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, AppModels.YPSession session)
        {
            base.LoadState<SubjectEligibilityVm>(navParameter, state, session);

            SetPatientCalculations();
        }

        /// <summary>
        /// Assigns fixed literals without reading any patient data, for example compliance "85%",
        /// mean score "8" and status "Eligible".
        /// </summary>
        void SetPatientCalculations()
        {
            CalculatedCompliancePercentText = "85%";
            CalculatedMeanScoreText = "8";
            CalculatedStatusText = "Eligible";
            NumberEventsLabel = "4";
            NumberCompletionsLabel = "12";
        }

        /// <summary>
        /// No extra refresh on UpdateUI.
        /// </summary>
        public override void UpdateUI()
        {
        }
    }
}
