/*
 * Builds the rater menu for the current patient visit. LoadState fills the rater questionnaire
 * list and the subject/caregiver questionnaire list. It also decides whether the activate-subject
 * and activate-caregiver buttons are shown, and whether they read Activate or Resume. The commands
 * then act on the inherited CurrentPatient and CurrentPatientVisit, and
 * ActivateSiteInterviewFormsCommand reads the list LoadState fills, so LoadState runs before they
 * are used. Activating subject or caregiver forms, or opening a rater questionnaire, first goes
 * through DeviceHasMinBatteryOrCharging. That check shows a warning and blocks the action when the
 * device is neither charging nor above the critical battery threshold. Rater questionnaires then
 * open through a site-based path or a handheld path, depending on AppHelper.SiteBased.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Utilities;
using WebBackupType = Config.Enums.WebBackupType;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class RaterMenuVm : BaseViewModel
    {
        #region Private members.

        /// <summary>
        /// Services injected through the constructor: questionnaire lookups and review rules come
        /// from _questionService, caregiver and diary entry lookups from _patientService, and visit
        /// activation from _patientVisitService.
        /// </summary>
        private readonly IQuestionService _questionService;
        private readonly IPatientService _patientService;
        private readonly IPatientVisitService _patientVisitService;

        /// <summary>
        /// Replaced with new collections on each LoadState; views bind to the properties that wrap
        /// them.
        /// </summary>
        private ObservableCollection<Questionnaire> raterForms;
        private ObservableCollection<Questionnaire> subjectCaregiverForms;
        private bool showActivateSubjectFormsButton;
        private bool showActivateCaregiverFormsButton;
        private bool showActivateSiteInterviewFormsButton;
        private string activateSubjectFormsButtonText;
        private string activateCaregiverFormsButtonText;
        private string activateSiteInterviewFormsButtonText;
        private string _currentVisitName;

        /// <summary>
        /// Each command is created on the first read of its property, and that same instance is
        /// returned afterwards.
        /// </summary>
        private RelayCommand backCommand;
        private RelayCommand reviewSubjectCommand;
        private RelayCommand activateSubjectFormsCommand;
        private RelayCommand activateCaregiverFormsCommand;
        private RelayCommand activateSiteInterviewFormsCommand;
        private RelayCommand<Questionnaire> startQuestionnaireCommand;

        #endregion Private members.

        public RaterMenuVm(
            IQuestionService questionService,
            IPatientService patientService,
            IPatientVisitService patientVisitService,
            ILoggingService loggingService) : base(loggingService)
        {
            _questionService = questionService;
            _patientService = patientService;
            _patientVisitService = patientVisitService;
        }

        #region Public Properties.

        public ObservableCollection<Questionnaire> RaterForms
        {
            get => raterForms;
            set
            {
                raterForms = value;
                RaisePropertyChanged(() => RaterForms);
            }
        }

        public ObservableCollection<Questionnaire> SubjectCaregiverForms
        {
            get => subjectCaregiverForms;
            set
            {
                subjectCaregiverForms = value;
                RaisePropertyChanged(() => SubjectCaregiverForms);
            }
        }

        public bool ShowActivateSubjectFormsButton
        {
            get => showActivateSubjectFormsButton;
            set
            {
                showActivateSubjectFormsButton = value;
                RaisePropertyChanged(() => ShowActivateSubjectFormsButton);
            }
        }

        public bool ShowActivateCaregiverFormsButton
        {
            get => showActivateCaregiverFormsButton;
            set
            {
                showActivateCaregiverFormsButton = value;
                RaisePropertyChanged(() => ShowActivateCaregiverFormsButton);
            }
        }

        public bool ShowActivateSiteInterviewFormsButton
        {
            get => showActivateSiteInterviewFormsButton;
            set
            {
                showActivateSiteInterviewFormsButton = value;
                RaisePropertyChanged(() => ShowActivateSiteInterviewFormsButton);
            }
        }

        public string ActivateSubjectFormsButtonText
        {
            get => activateSubjectFormsButtonText;
            set
            {
                activateSubjectFormsButtonText = value;
                RaisePropertyChanged(() => ActivateSubjectFormsButtonText);
            }
        }

        public string ActivateCaregiverFormsButtonText
        {
            get => activateCaregiverFormsButtonText;
            set
            {
                activateCaregiverFormsButtonText = value;
                RaisePropertyChanged(() => ActivateCaregiverFormsButtonText);
            }
        }

        public string ActivateSiteInterviewFormsButtonText
        {
            get => activateSiteInterviewFormsButtonText;
            set
            {
                activateSiteInterviewFormsButtonText = value;
                RaisePropertyChanged(() => ActivateSiteInterviewFormsButtonText);
            }
        }

        public string CurrentVisitName
        {
            get { return _currentVisitName; }
            set
            {
                _currentVisitName = value;
                RaisePropertyChanged(() => CurrentVisitName);
            }
        }

        /// <summary>
        /// Computed on each read rather than stored; true when the list has no items.
        /// </summary>
        public bool ShowNoAvailableRaterFormsText => RaterForms.Count == 0;

        public bool ShowNoAvailableSubjectFormsText => SubjectCaregiverForms.Count == 0;

        public string NoAvailableRaterFormsText => LanguageService.GetGlobalizationResource("NoRequiredRaterForms");

        public string NoAvailableSubjectFormsText => LanguageService.GetGlobalizationResource("NoRequiredSubjectForms");

        /// <summary>
        /// The translated format string receives Environment.NewLine as {0} and the patient number
        /// as {1}, so the translation can put the number on its own line.
        /// </summary>
        public string ReviewSubjectButtonText => string.Format(LanguageService.GetGlobalizationResource("ReviewSubjectButtonText"), Environment.NewLine, CurrentPatient.PatientNumber);

        public string RaterMenuPageTitle => LanguageService.GetGlobalizationResource("RaterMainMenu");

        public string ActivateCaregiverFormsText => LanguageService.GetGlobalizationResource("ActivateCaregiverForms");

        public string ResumeCaregiverFormsText => LanguageService.GetGlobalizationResource("ResumeCaregiverForms");

        public string ActivateSubjectFormsText => LanguageService.GetGlobalizationResource("ActivateSubjectForms");

        public string ResumeSubjectFormsText => LanguageService.GetGlobalizationResource("ResumeSubjectForms");

        public string SubjectCaregiverFormsHeaderText
        {
            get
            {
                // Picks the combined heading only when the list exists and at least one form has
                // QuestionnaireTypeId 3; a null list, or one without such a form, gives the
                // subject-only heading.
                var showSubjectFormsText = subjectCaregiverForms != null && subjectCaregiverForms.Any(q => q.QuestionnaireTypeId == 3);
                return LanguageService.GetGlobalizationResource(showSubjectFormsText ? "SubjectCaregiverForms" : "SubjectForms");
            }
        }

        /// <summary>
        /// Unlike the other labels, this one is a fixed English string rather than a translation
        /// lookup.
        /// </summary>
        public string SiteFormsHeaderText => "Site Forms";

        public string RaterMenuInstructions => LanguageService.GetGlobalizationResource("SelectFormBelowStartReview");

        public string ActivateSubjectFormsDialogTitle => LanguageService.GetGlobalizationResource("Info");

        public string ActivateSubjectFormsDialogMessage => LanguageService.GetGlobalizationResource("SubjectFormsActive");

        public string ActivateSubjectFormsDialogButton => LanguageService.GetGlobalizationResource("Ok");

        public string ActivateSiteInterviewFormsText => LanguageService.GetGlobalizationResource("ActivateSiteInterviewForms");

        #endregion

        #region Commands.

        /// <summary>
        /// Back returns to the visit management screen.
        /// </summary>
        public RelayCommand BackCommand => backCommand ?? (backCommand = new SingleClickCommand(NavigateToManageVisits));

        public RelayCommand ReviewSubjectCommand
        {
            get
            {
                return reviewSubjectCommand ?? (reviewSubjectCommand = new SingleClickCommand(() =>
                {
                    // Opens subject editing for the current patient, passing this view model's
                    // full type name to SetAddEditSubjectLastPage as the last page.
                    Navigate<RaterMenuVm, AddEditSubjectVm>(() => SetAddEditSubjectLastPage(typeof(RaterMenuVm).FullName), CurrentPatient);
                }));
            }
        }

        public RelayCommand ActivateSubjectFormsCommand
        {
            get
            {
                return activateSubjectFormsCommand ?? (activateSubjectFormsCommand = new SingleClickCommand(async () =>
                {
                    // When the device is neither charging nor above the critical threshold, only
                    // the battery warning is shown and nothing else happens.
                    var hasMinBattery = await DeviceHasMinBatteryOrCharging();
                    if (hasMinBattery)
                    {
                        try
                        {
                            // The visit is activated inside the dialog's button callback, on a
                            // worker thread through Task.Run; navigation to subject login follows
                            // once the task from ShowMessage completes.
                            await DialogService.ShowMessage(ActivateSubjectFormsDialogMessage, ActivateSubjectFormsDialogTitle, ActivateSubjectFormsDialogButton, async () =>
                            {
                                await Task.Run(() =>
                                {
                                    StartSubjectForms();
                                });
                            }, PopupMessageType.NoIcon);

                            Navigate<RaterMenuVm, SubjectLoginVm>(CurrentPatient);
                        }
                        catch (TaskCanceledException tce)
                        {
                            // A cancelled dialog task is logged here, and the navigation above is
                            // skipped because it sits in the same try block.
                            loggingService.SendLogEvent(taskCanceledException, nameof(ActivateSubjectFormsCommand), this, $"{tce.Message} | {tce.InnerException}");
                        }
                    }
                }));
            }
        }

        public RelayCommand ActivateCaregiverFormsCommand
        {
            get
            {
                return activateCaregiverFormsCommand ?? (activateCaregiverFormsCommand = new SingleClickCommand(async () =>
                {
                    var hasMinBattery = await DeviceHasMinBatteryOrCharging();
                    if (hasMinBattery)
                    {
                        // Unlike the subject path, activation here runs synchronously and without
                        // a dialog before moving on to caregiver selection.
                        StartSubjectForms();
                        Navigate<RaterMenuVm, SelectCareGiverVm>(CurrentPatient);
                    }
                }));
            }
        }

        public RelayCommand ActivateSiteInterviewFormsCommand
        {
            get
            {
                return activateSiteInterviewFormsCommand ?? (activateSiteInterviewFormsCommand = new SingleClickCommand(() =>
                {
                    // Does nothing when there are no subject-facing forms; otherwise it starts the
                    // first form, in the order LoadState received them.
                    if (subjectCaregiverForms.Count > 0)
                    {
                        var questionnaireId = subjectCaregiverForms.FirstOrDefault().Id;

                        // Replaces the current diary taker with one whose Id is Guid.Empty before
                        // the questionnaire opens.
                        CurrentDiaryTaker = new DiaryTakerDto { Id = Guid.Empty };

                        Navigate<RaterMenuVm, QuestionnaireVm>(new QuestionnaireParameter { QuestionnaireId = questionnaireId });
                    }
                }));
            }
        }

        public RelayCommand<Questionnaire> StartQuestionnaireCommand
        {
            get
            {
                return startQuestionnaireCommand ?? (startQuestionnaireCommand = new SingleClickCommand<Questionnaire>(async questionnaire =>
                {
                    var hasMinBattery = await DeviceHasMinBatteryOrCharging();
                    if (hasMinBattery)
                    {
                        // Visit status ids under which an available clinician form may be started;
                        // a null status, from a missing visit, matches neither.
                        var responsibleValidVisitStatuses = new int?[] { 1, 2 };

                        // A form opens when it is an available clinician form and the visit status
                        // is 1 or 2, or when it has been taken and shows a summary score. For
                        // example, a taken form with DisplaySummaryScore true still opens at visit
                        // status 3, while an untaken clinician form at status 3 does nothing.
                        var isClinicianForm = questionnaire.AvailableToTake && questionnaire.QuestionnaireTypeId == QuestionnaireType.Clinician.Id;
                        var isValidResponsibleFormVisitStatus = isClinicianForm && responsibleValidVisitStatuses.Contains(CurrentPatientVisit?.PatientVisitStatusTypeId);
                        var displaySummary = questionnaire.HasBeenTaken && questionnaire.DisplaySummaryScore;

                        if (isValidResponsibleFormVisitStatus || displaySummary)
                        {
                            // The site-based path checks review and diary state first; the
                            // handheld path goes straight to the questionnaire or the open-ended
                            // menu.
                            if (AppHelper.SiteBased)
                            {
                                StartSiteBasedQuestionnaire(questionnaire.Id);
                            }
                            else
                            {
                                // A form counts as open-ended when its OpenEndedBusinessRuleId has
                                // a value.
                                StartHandheldQuestionnaire(questionnaire.Id, questionnaire.OpenEndedBusinessRuleId.HasValue);
                            }
                        }
                    }
                }));
            }
        }

        #endregion

        private void StartSiteBasedQuestionnaire(Guid questionnaireId)
        {
            // Only diary entries for this questionnaire recorded against the current visit count;
            // entries from other visits are ignored.
            var diaryEntries = _patientService.GetQuestionnaireDiaryEntries(CurrentPatient.Id, questionnaireId);
            var hasDiaryEntry = diaryEntries.Any(de => de.VisitId == CurrentPatientVisit.Visit.Id);

            // There are four outcomes: a form needing review with an entry opens the review
            // screen, and without an entry shows a message. A form needing no review with an entry
            // shows the summary, and without an entry starts a new questionnaire.
            if (_questionService.QuestionnaireRequiresReview(questionnaireId, CurrentPatientVisit.Visit.Id))
            {
                if (hasDiaryEntry)
                {
                    Navigate<RaterMenuVm, QuestionnaireReviewVm>(questionnaireId);
                }
                else
                {
                    // This message is a fixed English string with an empty title, and the call is
                    // not awaited.
                    DialogService.ShowMessage("The subject has not completed the diary for review.", "", OkText, PopupMessageType.NoIcon);
                }
            }
            else
            {
                if (hasDiaryEntry)
                {
                    Navigate<RaterMenuVm, QuestionnaireSummaryVm>(questionnaireId);
                }
                else
                {
                    Navigate<RaterMenuVm, QuestionnaireVm>(new QuestionnaireParameter { QuestionnaireId = questionnaireId });
                }
            }
        }

        private void StartHandheldQuestionnaire(Guid questionnaireId, bool isOpenEnded)
        {
            // Applies the same battery rule as DeviceHasMinBatteryOrCharging, but reports the
            // failure with the translated BatteryLevelCriticalError text and the unrounded level.
            var deviceBatteryLevel = PlatformUtility.Platform.GetDeviceBatteryPercentage();

            if (PlatformUtility.Platform.IsDeviceCharging() || deviceBatteryLevel > StudyCustomHelper.CriticalDeviceBatteryThreshold)
            {
                if (isOpenEnded)
                {
                    Navigate<RaterMenuVm, OpenEndedMenuVm>(new QuestionnaireParameter { QuestionnaireId = questionnaireId });
                }
                else
                {
                    Navigate<RaterMenuVm, QuestionnaireVm>(new QuestionnaireParameter { QuestionnaireId = questionnaireId });
                }
            }
            else
            {
                var message = string.Format(LanguageService.GetGlobalizationResource("BatteryLevelCriticalError"), deviceBatteryLevel);
                DialogService.ShowMessage(message, ErrorTitleText, OkText, PopupMessageType.NoIcon);
            }
        }

        private void NavigateToManageVisits()
        {
            Navigate<RaterMenuVm, ManageVisitsVm>();
        }

        private void StartSubjectForms()
        {
            // Activates the current visit for the current patient; both the subject and caregiver
            // activation commands call this before navigating.
            _patientVisitService.ActivatePatientVisit(CurrentPatient, CurrentPatientVisit, false);
        }

        public async Task<bool> DeviceHasMinBatteryOrCharging()
        {
            var deviceBatteryLevel = PlatformUtility.Platform.GetDeviceBatteryPercentage();
            // The level must be strictly above StudyCustomHelper.CriticalDeviceBatteryThreshold,
            // so a level equal to it fails unless the device is charging.
            if (PlatformUtility.Platform.IsDeviceCharging() || deviceBatteryLevel > StudyCustomHelper.CriticalDeviceBatteryThreshold)
            {
                return true;
            }

            // Rounded for display only; Math.Round rounds half to even by default, so 14.6 shows
            // as 15 and 14.5 shows as 14.
            deviceBatteryLevel = Math.Round(deviceBatteryLevel);
            await DialogService.ShowMessage($"Sorry, the battery level ({deviceBatteryLevel}%) is below the required threshold.  Please plug the device into a power source and try again.", "Warning", OkText, PopupMessageType.NoIcon);
            // Returns false only after the warning dialog's task has completed.
            return false;
        }

        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
        {
            // The base state is loaded before anything below reads CurrentPatient,
            // CurrentPatientVisit or CurrentUser.
            base.LoadState<RaterMenuVm>(navParameter, state, session);

            ShowSyncDataLogoutButtons = true;

            // Looked up once and used both to filter the subject-facing forms and to decide
            // whether the caregiver button can appear.
            var hasCaregivers = _patientService.PatientHasCaregivers(CurrentPatient.Id);

            // Rater forms depend on the visit, the patient, the user's study roles and the visit
            // status; subject-facing forms replace the roles with the caregiver flag.
            RaterForms = new ObservableCollection<Questionnaire>(_questionService.GetAllRaterQuestionnaires(
                                                                    CurrentPatientVisit.Visit.Id,
                                                                    CurrentPatient,
                                                                    CurrentUser.StudyUserRoles,
                                                                    CurrentPatientVisit.PatientVisitStatusTypeId));

            SubjectCaregiverForms = new ObservableCollection<Questionnaire>(_questionService.GetAllSubjectFacingQuestionnaires(
                                                                                CurrentPatientVisit.Visit.Id,
                                                                                CurrentPatient,
                                                                                CurrentPatientVisit.PatientVisitStatusTypeId,
                                                                                hasCaregivers));

            ActivateSiteInterviewFormsButtonText = ActivateSiteInterviewFormsText;
            // Falls back to an empty string when there is no visit or no visit name.
            CurrentVisitName = CurrentPatientVisit?.Visit?.Name ?? string.Empty;

            // A non-null next patient-type questionnaire means subject forms remain; the started
            // flag decides between Activate and Resume wording.
            var hasNextPatientForms = _questionService.GetNextQuestionnaireForVisit(CurrentPatient, CurrentPatientVisit.VisitId, new List<int> { QuestionnaireType.Patient.Id }) != null;
            var patientQuestionnairesStarted = _questionService.HasCompletedQuestionnairesForVisit(CurrentPatient, CurrentPatientVisit.VisitId, QuestionnaireType.Patient.Id);

            // All three conditions must hold. For example, with forms remaining and an activatable
            // visit but a WebBackupType other than ByPatient, the button stays hidden and its text
            // stays Activate.
            ShowActivateSubjectFormsButton = hasNextPatientForms && _questionService.VisitCanActivateSubject(CurrentPatientVisit) && AppHelper.WebBackupType == WebBackupType.ByPatient;
            ActivateSubjectFormsButtonText = ShowActivateSubjectFormsButton && patientQuestionnairesStarted ? ResumeSubjectFormsText : ActivateSubjectFormsText;

            // The caregiver button needs both caregivers and ByPatient backup; otherwise it is
            // hidden.
            if (hasCaregivers && AppHelper.WebBackupType == WebBackupType.ByPatient)
            {
                var hasNextCaregiverForms = _questionService.GetNextQuestionnaireForVisit(CurrentPatient, CurrentPatientVisit.VisitId, new List<int> { QuestionnaireType.Observer.Id }) != null;

                // With CaregiverPatientFormsEnabled, remaining patient or observer forms both
                // count, and Resume wording follows the subject button and patient progress.
                // Without it, only observer forms and observer progress count.
                if (StudyCustomHelper.CaregiverPatientFormsEnabled)
                {
                    showActivateCaregiverFormsButton = (hasNextPatientForms || hasNextCaregiverForms) && _questionService.VisitCanActivateSubject(CurrentPatientVisit);
                    activateCaregiverFormsButtonText = showActivateSubjectFormsButton && patientQuestionnairesStarted ? ResumeCaregiverFormsText : ActivateCaregiverFormsText;
                }
                else
                {
                    var caregiverQuestionnairesStarted = _questionService.HasCompletedQuestionnairesForVisit(CurrentPatient, CurrentPatientVisit.VisitId, QuestionnaireType.Observer.Id);
                    showActivateCaregiverFormsButton = hasNextCaregiverForms && _questionService.VisitCanActivateSubject(CurrentPatientVisit);
                    activateCaregiverFormsButtonText = showActivateCaregiverFormsButton && caregiverQuestionnairesStarted ? ResumeCaregiverFormsText : ActivateCaregiverFormsText;
                }
            }
            else
            {
                showActivateCaregiverFormsButton = false;
            }
        }

        /// <summary>
        /// Left empty; this view model updates through its property setters and LoadState.
        /// </summary>
        public override void UpdateUI()
        {
        }
    }
}
