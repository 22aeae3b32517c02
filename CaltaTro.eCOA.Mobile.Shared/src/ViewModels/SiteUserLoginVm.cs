/*
 * Runs the site user sign-in page. The user enters an email and password, and Login checks them
 * against the user service for the device's site, then routes to subject management or the site
 * user menu. LoadState resets the form and the shared site user flag on each visit. When the
 * device is tied to a patient outside site-based mode, it shows the toggle that leads back to the
 * patient's start page. The login button is disabled while a login call runs, and a failed
 * response's error key drives the error label.
 */
using System;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Utilities;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class SiteUserLoginVm : BaseViewModel
    {
        #region Variable Declarations
        /// <summary>
        /// Checks credentials and looks up the signed-in user by name.
        /// </summary>
        private readonly IUserService userService;
        /// <summary>
        /// Asked whether the current patient has caregivers, both in LoadState and when choosing
        /// the handheld start page.
        /// </summary>
        private readonly IPatientService patientService;

        private string email;
        private string password;

        private bool showSubjectToggleButton;
        private bool showSubjectToggleText;
        private bool showSiteUserToggleText;

        private bool showHelpIcon;
        private bool showLoginError;
        private bool loginButtonEnabled;
        private string loginErrorText;
        private bool isMultiProtocol;

        #region Commands (RelayCommands)

        private RelayCommand syncDataCommand;
        private RelayCommand navigateToHandheldStartPage;
        private RelayCommand aboutButtonCommand;
        private RelayCommand loginCommand;
        private RelayCommand settingsMenuCommand;
        #endregion

        #endregion

        #region Constructors

        public SiteUserLoginVm(IUserService userService, IPatientService patientService, ILoggingService loggingService) : base(loggingService)
        {
            this.userService = userService;
            this.patientService = patientService;
        }

        #endregion

        #region Bindable Properties

        /// <summary>
        /// Each change also raises AllowLoginAttempt, because that value is computed from both
        /// fields and has no setter to raise it.
        /// </summary>
        public string Email
        {
            get => email;
            set
            {
                email = value;
                RaisePropertyChanged("Email");
                RaisePropertyChanged("AllowLoginAttempt");
            }
        }

        public string Password
        {
            get => password;
            set
            {
                password = value;
                RaisePropertyChanged("Password");
                RaisePropertyChanged("AllowLoginAttempt");
            }
        }

        public bool ShowSubjectToggleButton
        {
            get => showSubjectToggleButton;
            set
            {
                showSubjectToggleButton = value;
                RaisePropertyChanged("ShowSubjectToggleButton");
            }
        }

        public bool ShowSubjectToggleText
        {
            get => showSubjectToggleText;
            set
            {
                showSubjectToggleText = value;
                RaisePropertyChanged("ShowSubjectToggleText");
            }
        }

        public bool ShowSiteUserToggleText
        {
            get => showSiteUserToggleText;
            set
            {
                showSiteUserToggleText = value;
                RaisePropertyChanged("ShowSiteUserToggleText");
            }
        }

        public bool ShowHelpIcon
        {
            get => showHelpIcon;
            set
            {
                showHelpIcon = value;
                RaisePropertyChanged("ShowHelpIcon");
            }
        }
        
        public bool ShowLoginError
        {
            get => showLoginError;
            set
            {
                showLoginError = value;
                RaisePropertyChanged("ShowLoginError");
            }
        }

        /// <summary>
        /// True only when both fields hold at least one character. LoadState sets both to empty, so
        /// it starts false on each visit.
        /// </summary>
        public bool AllowLoginAttempt => Password.Length > 0 && Email.Length > 0;

        /// <summary>
        /// Plain property with no change notification. LoadState sets it from the patient service,
        /// or to false.
        /// </summary>
        public bool HasCaregivers { get; set; }

        public bool LoginButtonEnabled
        {
            get => loginButtonEnabled;
            set
            {
                loginButtonEnabled = value;
                RaisePropertyChanged("LoginButtonEnabled");
            }
        }

        public string LoginErrorText
        {
            get => loginErrorText;
            set
            {
                loginErrorText = value;
                RaisePropertyChanged("LoginErrorText");
            }
        }

        public bool IsMultiProtocol
        {
            get => isMultiProtocol;
            set
            {
                isMultiProtocol = value;
                RaisePropertyChanged("IsMultiProtocol");
            }
        }


        public string LoginDisclaimerText => LanguageService.GetGlobalizationResource("LoginDisclaimer");

        public string LoginButtonText => LanguageService.GetGlobalizationResource("lblLogOn");

        public string ForgotPasswordButtonText => LanguageService.GetGlobalizationResource("ForgotPasswordQuestion");

        public string EmailPlaceholderText => LanguageService.GetGlobalizationResource("Email");

        public string PasswordPlaceholderText => LanguageService.GetGlobalizationResource("Password");

        #endregion

        #region Methods

        /// <summary>
        /// Runs synchronously. The button is disabled and any old error hidden before the service
        /// call, then re-enabled afterwards whether the login succeeded or failed.
        /// </summary>
        public void Login()
        {
            LoginButtonEnabled = false;
            ShowLoginError = false;

            // Credentials are checked against the site of the current device, read through
            // SiteId.Value.
            var response = userService.Login(email, password, CurrentDevice.SiteId.Value);

                if (response.Success)
                {
                    // On success, the full user is looked up by the entered email and stored as
                    // CurrentUser for later pages.
                    CurrentUser = userService.GetUserByUserName(email);

                    // In site-based mode the site user also becomes the diary taker, set by id
                    // only, before going to subject management. Otherwise the site user menu
                    // opens.
                    if (AppHelper.SiteBased)
                    {
                        CurrentDiaryTaker = new Models.DiaryTakerDto
                        { Id = CurrentUser.Id };

                        Navigate<SiteUserLoginVm, ManageSubjectsVm>(null);
                    }
                    else
                    {
                        Navigate<SiteUserLoginVm, SiteUserMenuVm>(null);
                    }
                    
                }
                else
                {
                    // The failure's error key is used as a resource key, so the shown message is
                    // localized.
                    LoginErrorText = LanguageService.GetGlobalizationResource(response.LoginErrorKey);
                    ShowLoginError = true;
                }

            LoginButtonEnabled = true;
        }

        public override void LoadState<T>(object navParameter, System.Collections.Generic.Dictionary<string, object> state, AppModels.YPSession session)
        {
            base.LoadState<SiteUserLoginVm>(navParameter, state, session);

            // Fields are reset on every visit. Each setter also raises AllowLoginAttempt, which
            // ends up false.
            Email = "";
            Password = "";
            // Marks the session as a site user sign-in. SelectUserVm clears this flag again when
            // its page loads.
            AppHelper.IsSiteUser = true;
            ShowLoginError = false;
            IsMultiProtocol = AppHelper.IsMultiProtocol;
            ShowHelpIcon = true;
                    
            // The subject toggles and caregiver lookup apply only when the device belongs to a
            // patient and the app is not site based. Otherwise all three toggles are hidden and
            // HasCaregivers is false.
            if (!DeviceAssociatedToPatient || AppHelper.SiteBased)
            {
                HasCaregivers = false;
                ShowSubjectToggleButton = false;
                ShowSubjectToggleText = false;
                ShowSiteUserToggleText = false;
            }
            else
            {
                HasCaregivers = patientService.PatientHasCaregivers(CurrentPatient.Id);
                ShowSubjectToggleButton = true;
                ShowSubjectToggleText = true;
                ShowSiteUserToggleText = true;    
            }
                            
            LoginButtonEnabled = true;
        }
        #endregion

        #region Button Commands
        
        public RelayCommand SyncDataCommand
        {
            get
            {
                return syncDataCommand ?? (syncDataCommand = new SingleClickCommand(async () =>
                {
                    // The keyboard is hidden before the awaited sync starts, so it does not stay
                    // over the page during sync.
                    PlatformUtility.Platform.HideKeyboard();
                    await SyncData<SiteUserLoginVm>(false, false);
                }));
            }
        }

        public RelayCommand NavigateToHandheldStartPage
        {
            get
            {
                return navigateToHandheldStartPage ?? (navigateToHandheldStartPage = new SingleClickCommand(() =>
                {
                    // With a current patient who has caregivers, the user selection page opens so
                    // patient or caregiver can be chosen. With no current patient or no
                    // caregivers, it goes straight to subject login.
                    if (CurrentPatient != null && patientService.PatientHasCaregivers(CurrentPatient.Id))
                        Navigate<SiteUserLoginVm, SelectUserVm>(null);
                    else
                        Navigate<SiteUserLoginVm, SubjectLoginVm>(null);
                }));
            }
        }

        public RelayCommand AboutButtonCommand
        {
            get
            {
                return aboutButtonCommand ?? (aboutButtonCommand = new SingleClickCommand(() => { Navigate<SiteUserLoginVm, AboutPageVm>(null); }));
            }
        }

        public RelayCommand LoginCommand
        {
            get
            {
                // Wraps Login directly, so the bound button runs the same method that callers can
                // invoke.
                return loginCommand ?? (loginCommand = new SingleClickCommand(Login));
            }
        }

        public RelayCommand SettingsMenuCommand
        {
            get
            {
                // Opens the settings menu, whose back command returns to this page.
                return settingsMenuCommand ?? (settingsMenuCommand = new SingleClickCommand(() => { Navigate<SiteUserLoginVm, SettingsMenuVm>(null); }));
            }
        }
        #endregion

        public override void UpdateUI()
        {
            
        }
    }
}
