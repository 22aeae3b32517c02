/*
 * Backs the site user's main menu. Text properties pull localized strings from LanguageService,
 * and a set of visibility flags tells the view which buttons to show. LoadState resolves the
 * current patient, fills in the subject header and sets those flags from whether the device is
 * tied to a patient. Most commands are built on first read, cached in a backing field, and
 * navigate to another view model. The unassign flow first asks for confirmation and then either
 * opens the patient status change screen or calls DisassociateDevice.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using GalaSoft.MvvmLight.Command;
using CommonServiceLocator;
using CaltaTro.eCOA.Mobile.Shared.AppModels;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class SiteUserMenuVm : BaseViewModel
    {
        IMobileAlarmService _mobileAlarmService;
        readonly IPatientService _patientService;

        /// <summary>
        /// Backing fields for the bindable properties below. Each setter raises PropertyChanged on
        /// every assignment, even when the value is unchanged.
        /// </summary>
        string associatedSubjectText;
        bool showProvisionDevice;
        bool showDisassociateDevice;
        bool showReviewEligibility;
        bool showActivateVisitButton;
        bool showMainInnerLayoutTop;
        bool showManageVisitsButton;

        public SiteUserMenuVm(
            IMobileAlarmService mobileAlarmService,
            IPatientService patientService,
            ILoggingService loggingService)
            : base(loggingService)
        {
            _mobileAlarmService = mobileAlarmService;
            _patientService = patientService;
        }

        #region Public Properties
        public string SiteUserMenuTitle => LanguageService.GetGlobalizationResource("RaterMainMenu");

        public string SendDataButtonText => LanguageService.GetGlobalizationResource("SendData");

        public string SiteUserLogOutButtonText => LanguageService.GetGlobalizationResource("LogOut");

        /// <summary>
        /// string.Format receives no arguments here, so the resource is returned as is; it must
        /// contain no format item such as {0}, which would throw FormatException.
        /// </summary>
        public string AssociatedSubjectHeaderText => string.Format(LanguageService.GetGlobalizationResource("ReviewSubject"));

        public string AssociatedSubjectText
        {
            get => associatedSubjectText;
            set
            {
                associatedSubjectText = value;
                RaisePropertyChanged(() => AssociatedSubjectText);
            }
        }

        public string ProvisionDeviceButtonText => LanguageService.GetGlobalizationResource("AssignSubject");

        public string AboutButtonText => LanguageService.GetGlobalizationResource("AboutButton");

        public string DisassociateDeviceButtonText => LanguageService.GetGlobalizationResource("UnassignSubject");

        /// <summary>
        /// This text is a fixed English literal, not a localized resource like its neighbours.
        /// </summary>
        public string ActivateVisitButtonText => "Activate Visit";

        public string ManageVisitButtonText => LanguageService.GetGlobalizationResource("ManageVisit");

        public bool ShowProvisionDevice
        {
            get => showProvisionDevice;
            set
            {
                showProvisionDevice = value;
                RaisePropertyChanged(() => ShowProvisionDevice);
            }
        }

        public bool ShowDisassociateDevice
        {
            get => showDisassociateDevice;
            set
            {
                showDisassociateDevice = value;
                RaisePropertyChanged(() => ShowDisassociateDevice);
            }
        }

        public bool ShowReviewEligibility
        {
            get => showReviewEligibility;
            set
            {
                showReviewEligibility = value;
                RaisePropertyChanged(() => ShowReviewEligibility);
            }
        }

        public bool ShowActivateVisitButton
        {
            get => showActivateVisitButton;
            set
            {
                showActivateVisitButton = value;
                RaisePropertyChanged(() => ShowActivateVisitButton);
            }
        }

        public bool ShowMainInnerLayoutTop
        {
            get => showMainInnerLayoutTop;
            set
            {
                showMainInnerLayoutTop = value;
                RaisePropertyChanged(() => ShowMainInnerLayoutTop);
            }
        }

        public bool ShowManageVisitsButton
        {
            get => showManageVisitsButton;
            set
            {
                showManageVisitsButton = value;
                RaisePropertyChanged(() => ShowManageVisitsButton);
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// base.LoadState runs first, and everything after it works from the CurrentPatient it
        /// leaves in place.
        /// </summary>
        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<SiteUserMenuVm>(navParameter, state, session);

            // Falls back to the associated patient id only when base state left no patient. If
            // that id is null too, CurrentPatient stays null.
            if (CurrentPatient == null)
            {
                if (AppHelper.AssociatedPatientId != null)
                {
                    CurrentPatient = _patientService.GetPatient(AppHelper.AssociatedPatientId, AppHelper.SiteBased);
                }
            }

            // Example: with no patient the header shows the "[N/A]" resource; with a patient it
            // shows that patient's PatientNumber.
            if (CurrentPatient == null)
            {
                AssociatedSubjectText = LanguageService.GetGlobalizationResource("[N/A]");
            }
            else
            {
                AssociatedSubjectText = CurrentPatient.PatientNumber;
            }

            // An associated device offers unassign and the top layout but not assign; an
            // unassociated one offers only assign. Review eligibility and activate visit are
            // hidden in both branches.
            if (DeviceAssociatedToPatient)
            {
                ShowProvisionDevice = false;
                ShowReviewEligibility = false;
                ShowActivateVisitButton = false;
                ShowDisassociateDevice = true;
                ShowMainInnerLayoutTop = true;
            }
            else
            {
                ShowProvisionDevice = true;
                ShowReviewEligibility = false;
                ShowActivateVisitButton = false;
                ShowDisassociateDevice = false;
                ShowMainInnerLayoutTop = false;
            }

            // Manage visits needs both the study setting and a resolved patient. For example, the
            // setting on with no patient gives false.
            ShowManageVisitsButton = StudyCustomHelper.ActivateSubjectFormsEnabled
                                     && CurrentPatient != null;
        }

        /// <summary>
        /// CurrentPatient must be set, because its PatientNumber is read to build the message
        /// before the dialog opens. The callback handed to ShowMessage finishes at once; the
        /// awaited bool alone decides whether to go on.
        /// </summary>
        async Task DisassociateDeviceConfirmationAsync()
        {
            var message = string.Format(LanguageService.GetGlobalizationResource("SureUnassignSubjectDevice"), CurrentPatient.PatientNumber);
            var title = LanguageService.GetGlobalizationResource("ConfirmQuestion");
            var yes = LanguageService.GetGlobalizationResource("Yes");
            var no = LanguageService.GetGlobalizationResource("No");
            try
            {
                if (await DialogService.ShowMessage(message, title, yes, no, confirm =>
                {
                    return Task.Run(() =>
                    {
                        return;
                    });
                }, PopupMessageType.NoIcon))
                {
                    // For a null, "0" or "eCOA" study type with handheld status change enabled,
                    // the flow opens the status change screen and stops. Every other case
                    // unassigns directly, for example "eCOA" with the setting off.
                    if (StudyCustomHelper.StudyType == null || StudyCustomHelper.StudyType == "0" || StudyCustomHelper.StudyType == "eCOA")
                    {
                        if (StudyCustomHelper.PatientChangeStatusHandheldEnabled)
                        {
                            Navigate<SiteUserMenuVm, PatientChangeStatusVm>(null, null);
                            return;
                        }
                    }

                    DisassociateDevice<PatientChangeStatusVm>();
                }
            }
            catch(TaskCanceledException tce)
            {
                // A cancelled dialog task is logged with its message and inner exception and then
                // swallowed. Other exceptions are not caught here.
                loggingService.SendLogEvent(taskCanceledException, "DisassociateDeviceConfirmationAsync", this, string.Format("{0} | {1}", tce.Message, tce.InnerException));
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Each command below is created on first read and cached in its field, so every later read
        /// returns the same instance.
        /// </summary>
        RelayCommand provisionDeviceCommand;
        public RelayCommand ProvisionDeviceCommand => provisionDeviceCommand ?? (provisionDeviceCommand = new SingleClickCommand(() =>
                                                          {
                                                              Navigate<SiteUserMenuVm, ProvisionDeviceVm>();
                                                          }));

        RelayCommand<Guid> logOutSiteUserCommand;
        /// <summary>
        /// The Guid argument is accepted but not used; any value logs the site user out.
        /// </summary>
        public RelayCommand<Guid> LogOutSiteUserCommand => logOutSiteUserCommand ?? (logOutSiteUserCommand = new SingleClickCommand<Guid>(g =>
                                                          {
                                                              Logout<SiteUserMenuVm>();
                                                          }));

        RelayCommand viewPatientCommand;
        public RelayCommand ViewPatientCommand => viewPatientCommand ?? (viewPatientCommand = new SingleClickCommand(ViewPatient));

        RelayCommand reviewPatientEligibilityCommand;
        public RelayCommand ReviewPatientEligibilityCommand => reviewPatientEligibilityCommand ?? (reviewPatientEligibilityCommand = new SingleClickCommand(() =>
                                                          {
                                                              Navigate<SiteUserMenuVm, SubjectEligibilityVm>();
                                                          }));

        RelayCommand<MobileAlarm> editMobileAlarmScheduleCommand;
        public RelayCommand<MobileAlarm> EditMobileAlarmScheduleCommand => editMobileAlarmScheduleCommand ?? (editMobileAlarmScheduleCommand = new SingleClickCommand<MobileAlarm>(EditMobileAlarmSchedule));

        RelayCommand activateVisitCommand;
        public RelayCommand ActivateVisitCommand => activateVisitCommand ?? (activateVisitCommand = new SingleClickCommand(() =>
                                                          {
                                                              // Shows a fixed dialog only. The returned task is
                                                              // not awaited, and no state changes.
                                                              DialogService.ShowMessage("Visit has been activated.", "Visit Activated", OkText, CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations.PopupMessageType.NoIcon);
                                                          }));

        RelayCommand disassociateDeviceCommand;
        /// <summary>
        /// The async lambda awaits the confirmation flow, which handles TaskCanceledException
        /// itself.
        /// </summary>
        public RelayCommand DisassociateDeviceCommand => disassociateDeviceCommand ?? (disassociateDeviceCommand = new SingleClickCommand(async () =>
                                                          {
                                                              await DisassociateDeviceConfirmationAsync();
                                                          }));

        RelayCommand manageVisitsCommand;
        public RelayCommand ManageVisitsCommand => manageVisitsCommand ?? (manageVisitsCommand = new SingleClickCommand(() =>
                                                          {
                                                              Navigate<SiteUserMenuVm, ActivateSubjectFormsVm>();
                                                          }));

        RelayCommand<LoggedInUserType> aboutButtonUserTypeCommand;
        /// <summary>
        /// The LoggedInUserType argument is ignored; the About page opens the same way for every
        /// user type.
        /// </summary>
        public RelayCommand<LoggedInUserType> AboutButtonUserTypeCommand => aboutButtonUserTypeCommand ?? (aboutButtonUserTypeCommand = new SingleClickCommand<LoggedInUserType>((UserType) =>
                                                          {
                                                              Navigate<SiteUserMenuVm, AboutPageVm>();
                                                          }));

        /// <summary>
        /// Unlike the commands above, this one has no backing field, so each read builds a new
        /// command.
        /// </summary>
        public RelayCommand SyncDataCommand => new SingleClickCommand(async () =>
                                                                      {
                                                                          await SyncData<SiteUserMenuVm>();
                                                                      });

        /// <summary>
        /// Passes the chosen alarm as the navigation parameter to the alarm configuration screen.
        /// </summary>
        void EditMobileAlarmSchedule(MobileAlarm alarm)
        {
            Navigate<SiteUserMenuVm, MobileAlarmConfigurationVm>(alarm);
        }
        #endregion

        #region Private Helpers

        /// <summary>
        /// The action resolves AddEditSubjectVm from the service locator and sets IsSummaryOnly to
        /// true on it. Navigate receives that action together with CurrentPatient, which may be
        /// null here.
        /// </summary>
        private void ViewPatient()
        {
            Action action = () => ServiceLocator.Current.GetInstance<AddEditSubjectVm>().IsSummaryOnly = true;

            Navigate<SiteUserMenuVm, AddEditSubjectVm>(action,CurrentPatient);
        }

        #endregion

        /// <summary>
        /// Empty override: this menu does no extra work when UpdateUI is called.
        /// </summary>
        public override void UpdateUI()
        {
            
        }
    }
}
