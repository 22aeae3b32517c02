/*
 * Drives the PIN entry screen for a patient, or for a caregiver acting for that patient. LoadState
 * picks the current diary taker, sets the title and audit user, clears any earlier PIN and error,
 * and sets which footers, toggles and buttons show, based on app-wide settings. LoginCommand then
 * runs Login, which checks patient status, lockout and the decrypted stored PIN, and records the
 * attempt through the patient service. A failed attempt shows a lockout-aware error; a successful
 * one marks the subject as logged in and invokes the login-check action. The remaining commands
 * only navigate, sync or log out.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Config.Enums;
using GalaSoft.MvvmLight.Command;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Resx;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Utilities;
using CaltaTro.EncryptionLibrary;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class SubjectLoginVm : BaseViewModel
    {
        private readonly IPatientService patientService;
        private readonly ICareGiverService caregiverService;
        #region Properties

        private string userPin;
        private string subjectLoginTitle;
        private string subjectLoginError;

        private bool showSubjectLoginError;
        private bool showSubjectToggleButton;
        private bool showSubjectToggleText;
        private bool showSiteUserToggleText;
        private bool showCareGiverFooter;
        private bool showSubjectFooter;
        private bool showForgotPassword;
        private bool showSwitchUserButton;
        public string UserPin
        {
            get => userPin;
            set
            {
                userPin = value;
                RaisePropertyChanged(() => UserPin);
            }
        }

        public string SubjectLoginTitle
        {
            get => subjectLoginTitle;
            set
            {
                subjectLoginTitle = value;
                RaisePropertyChanged(() => SubjectLoginTitle);
            }
        }

        public string SubjectLoginError
        {
            get => subjectLoginError;
            set
            {
                subjectLoginError = value;
                RaisePropertyChanged(() => SubjectLoginError);
            }
        }

        public bool ShowSubjectLoginError
        {
            get => showSubjectLoginError;
            set
            {
                showSubjectLoginError = value;
                RaisePropertyChanged(() => ShowSubjectLoginError);
            }
        }

        public bool ShowSubjectToggleButton
        {
            get => showSubjectToggleButton;
            set
            {
                showSubjectToggleButton = value;
                RaisePropertyChanged(() => ShowSubjectToggleButton);
            }
        }

        public bool ShowSubjectToggleText
        {
            get => showSubjectToggleText;
            set
            {
                showSubjectToggleText = value;
                RaisePropertyChanged(() => ShowSubjectToggleText);
            }
        }
        
        public bool ShowSiteUserToggleText
        {
            get => showSiteUserToggleText;
            set
            {
                showSiteUserToggleText = value;
                RaisePropertyChanged(() => ShowSiteUserToggleText);
            }
        }

        public bool ShowCareGiverFooter
        {
            get => showCareGiverFooter;
            set
            {
                showCareGiverFooter = value;
                RaisePropertyChanged(() => ShowCareGiverFooter);
            }
        }

        public bool ShowSubjectFooter
        {
            get => showSubjectFooter;
            set
            {
                showSubjectFooter = value;
                RaisePropertyChanged(() => ShowSubjectFooter);
            }
        }

        public bool ShowForgotPassword
        {
            get => showForgotPassword;
            set
            {
                showForgotPassword = value;
                RaisePropertyChanged(() => ShowForgotPassword);
            }
        }

        public bool ShowSwitchUserButton
        {
            get => showSwitchUserButton;
            set
            {
                showSwitchUserButton = value;
                RaisePropertyChanged(() => ShowSwitchUserButton);
            }
        }

        /// <summary>
        /// These resource-backed texts are looked up again on every read rather than stored, so
        /// they follow the current language.
        /// </summary>
        public string EnterYourPinText => LanguageService.GetGlobalizationResource("EnterYourPIN");

        public string SubjectText => LanguageService.GetGlobalizationResource("SubjectText");

        /// <summary>
        /// When there is no current patient, the "[N/A]" resource text is formatted in place of the
        /// patient number.
        /// </summary>
        public string SubjectLoginWindowText => string.Format(LanguageService.GetGlobalizationResource("LoginSubject"), CurrentPatient?.PatientNumber ?? LanguageService.GetGlobalizationResource("[N/A]"));

        public string ForgotPasswordButtonText => LanguageService.GetGlobalizationResource("ForgotPin");
        private RelayCommand switchUserCommand;

        public RelayCommand SwitchUserCommand
        {
            get
            {
                // The command is created on first read and the same instance is returned
                // afterwards; all lazily built commands in this class follow this pattern.
                return switchUserCommand ??
                       (switchUserCommand = new SingleClickCommand(Logout<SubjectLoginVm>));
            }
        }
        #endregion Properties

        #region Commands
        #region SyncData

        private RelayCommand syncDataCommand;

        public RelayCommand SyncDataCommand
        {
            get
            {
                return syncDataCommand ??
                    (syncDataCommand = new SingleClickCommand(async () =>
                    {
                        await SyncData<SubjectLoginVm>();
                    }));
            }
        }

        #endregion

        #region HelpIcon

        private RelayCommand helpIconCommand;

        public RelayCommand HelpIconCommand => helpIconCommand ??
                                                    (helpIconCommand = new SingleClickCommand(() =>
                                                    {
                                                        Navigate<SubjectLoginVm, AboutPageVm>();
                                                    }));

        #endregion HelpIcon
        #endregion Commands

        public string SwitchUserButtonText => LanguageService.GetGlobalizationResource("SwitchUser");

        public SubjectLoginVm(IPatientService patientService, ICareGiverService caregiverService, ILoggingService loggingService) : base(loggingService)
        {
            this.patientService = patientService;
            this.caregiverService = caregiverService;
        }

        /// <summary>
        /// Builds the error text after a failed attempt. Login calls it only after
        /// UpdateLoginAttempts has replaced CurrentDiaryTaker, so LockoutEnabled reflects the
        /// attempt just recorded.
        /// </summary>
        private string GetErrorMessage()
        {
            var defaultMessage = "OopsPinInvalid";

            // When lockout is on, the message depends on whether a security question is set. When
            // lockout is off, the plain invalid-PIN message is used.
            var newPinMessage = CurrentDiaryTaker.SecurityQuestionId == null ?
                "NoPinLockedOutMessage" :
                "HasPinLockedOutMessage";

            return LanguageService.GetGlobalizationResource(CurrentDiaryTaker.LockoutEnabled ? newPinMessage : defaultMessage);
        }

        private void Login()
        {
            // The stored PIN is decrypted with a PasswordEncrypt keyed on the diary taker's Id
            // string. It is then compared with the entered text as an exact string match.
            var patientPinEncryptor = new PasswordEncrypt(CurrentDiaryTaker.Id.ToString());
            // Because && binds tighter than ||, the middle condition means that both
            // LockoutEnabled is set and an end date is present. Any end date value counts here.
            // With ||, the PIN is only decrypted and compared when the status is valid and there
            // is no such lockout.
            var loginFailed = !patientService.PatientStatusIsValid(CurrentPatient.PatientStatusTypeId) ||
                              CurrentDiaryTaker.LockoutEnabled && CurrentDiaryTaker.LockoutEndDateUtc.HasValue ||
                              UserPin != patientPinEncryptor.Decrypt(CurrentDiaryTaker.Pin);

            if (loginFailed)
            {
                // The service returns the updated diary taker, which replaces the current one
                // before GetErrorMessage reads its lockout fields.
                CurrentDiaryTaker = patientService.UpdateLoginAttempts(CurrentDiaryTaker, false);
                SubjectLoginError = GetErrorMessage();
                ShowSubjectLoginError = true;
                return;
            }
            else
            {
                SubjectLoginError = null;
                ShowSubjectLoginError = false;
                // SubjectLoggedIn is set before the login-check action is invoked. The action may
                // be null, in which case nothing further happens here.
                SubjectLoggedIn = true;
                CurrentDiaryTaker = patientService.UpdateLoginAttempts(CurrentDiaryTaker, true);
                GetPatientLoginCheckAction<SubjectLoginVm>()?.Invoke();
            }
        }

        /// <summary>
        /// Returns the name used for the title suffix and audit records. When DiaryTakerIsCareGiver
        /// is true, CurrentDiaryTaker must be a CareGiver with a CareGiverTypeId. Otherwise it must
        /// be a Patient, because the cast result is used without a null check.
        /// </summary>
        private string GetAuditUser()
        {
            string user;
            if (DiaryTakerIsCareGiver)
            {
                var caregiver = CurrentDiaryTaker as CareGiver;
                user = caregiverService.GetCareGiverTypeDisplayName(caregiver.CareGiverTypeId.Value);
            }
            else
            {
                var patient = CurrentDiaryTaker as Patient;
                user = patient.PatientNumber;
            }

            return user;
        }

        #region Login
        private RelayCommand loginCommand;

        public RelayCommand LoginCommand
        {
            get
            {
                return loginCommand ??
                       (loginCommand = new SingleClickCommand(Login));
            }
        }

        #endregion Login

        #region ForgotPassword
        private RelayCommand forgotPasswordCommand;

        public RelayCommand ForgotPasswordCommand => forgotPasswordCommand ??
                                                                (forgotPasswordCommand = new SingleClickCommand(() =>
                                                                {
                                                                    Navigate<SubjectLoginVm, SubjectForgotPasswordVm>();
                                                                }));
        #endregion ForgotPassword

        #region SelectUser
        private RelayCommand selectUserCommand;

        public RelayCommand SelectUserCommand => selectUserCommand ??
                                                            (selectUserCommand = new SingleClickCommand(() =>
                                                            {
                                                                Navigate<SubjectLoginVm, SelectUserVm>();
                                                            }));
        #endregion
        #region Navigation
        #region NavigateToSiteUserLogin
        private RelayCommand navigateToSiteUserLogin;

        public RelayCommand NavigateToSiteUserLogin
        {
            get
            {
                return navigateToSiteUserLogin ??
                        (navigateToSiteUserLogin = new SingleClickCommand(() =>
                        {
                            Navigate<SubjectLoginVm, SiteUserLoginVm>();
                        }));
            }
        }
        #endregion NavigateToSiteUserLogin

        #endregion

        /// <summary>
        /// When the platform reports a rooted device, the error dialog is awaited before
        /// ResetDevice runs. On a device that is not rooted, nothing happens.
        /// </summary>
        public async Task CheckRootAsync()
        {
            if (PlatformUtility.Platform.IsRooted())
            {
                await DialogService.ShowMessage(AppResources.RootedDevice, AppResources.Error,
                    AppResources.Ok, PopupMessageType.Error);

                ResetDevice<SubjectLoginVm>();
            }
        }

        /// <summary>
        /// Prepares the screen on each arrival. The lines below read CurrentPatient.PatientNumber
        /// and CurrentPatient.Id without null checks, so a current patient must already be set.
        /// </summary>
        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<SubjectLoginVm>(navParameter, state, session);

            AppHelper.IsSiteUser = false;

            // If no parameter is passed but a caregiver is already the diary taker, that caregiver
            // is kept instead of falling back to the patient.
            if (navParameter == null && CurrentDiaryTaker is CareGiver)
            {
                navParameter = CurrentDiaryTaker;
            }

            if (CurrentPatient != null)
            {
                // GetType is compared exactly, so only an object whose runtime type is CareGiver
                // itself selects a caregiver. Any other parameter selects the patient.
                if (navParameter != null && navParameter.GetType() == typeof(CareGiver))
                {
                    CurrentDiaryTaker = (IDiaryTaker)navParameter;
                }
                else
                {
                    CurrentDiaryTaker = CurrentPatient;
                }
            }
            
            // This runs after the diary taker is chosen, so the title and audit user match the
            // selection. For example, a caregiver of patient "1001" with type display name "X"
            // gets the title "1001 (X)".
            var auditUser = GetAuditUser();
            SubjectLoginTitle = DiaryTakerIsCareGiver ? CurrentPatient.PatientNumber + " (" + auditUser + ")" : CurrentPatient.PatientNumber;
            AuditHelper.SetDiaryTakerAuditUser(auditUser);

            // The PIN, the error and the logged-in flag are cleared on every load, so a value left
            // over from an earlier visit to this screen is not shown or reused.
            UserPin = string.Empty;
            ShowSubjectLoginError = false;
            SubjectLoggedIn = false;

            // At most one footer shows. In site-based mode both are hidden. Otherwise the
            // caregiver footer shows when the patient has caregivers, and the subject footer shows
            // when they have none.
            ShowCareGiverFooter = !AppHelper.SiteBased && patientService.PatientHasCaregivers(CurrentPatient.Id);
            ShowSubjectFooter = !AppHelper.SiteBased && !ShowCareGiverFooter;

            // Forgot PIN requires a diary taker that has a security answer and a patient whose
            // status is valid.
            ShowForgotPassword = CurrentDiaryTaker != null
                && CurrentDiaryTaker.SecurityAnswer != null
                && patientService.PatientStatusIsValid(CurrentPatient.PatientStatusTypeId);
            // Switch user is only offered in site-based mode, and not for either secure cloud
            // backup type.
            ShowSwitchUserButton = AppHelper.SiteBased 
                                    && AppHelper.WebBackupType != WebBackupType.SecureCloudStudy 
                                    && AppHelper.WebBackupType != WebBackupType.SecureCloudStudyAndSite;

            if (AppHelper.BringYourOwnDevice || AppHelper.SiteBased)
            {
                // Can't toggle, so hide button
                ShowSubjectToggleText = false;
                ShowSiteUserToggleText = false;
                ShowSubjectToggleButton = false;
            }
            else
            {
                // Otherwise, show toggle
                ShowSubjectToggleText = true;
                ShowSiteUserToggleText = true;
                ShowSubjectToggleButton = true;
            }
        }

        /// <summary>
        /// UpdateUI is empty here, so nothing on this screen is refreshed by it.
        /// </summary>
        public override void UpdateUI()
        {
        }
    }
}
