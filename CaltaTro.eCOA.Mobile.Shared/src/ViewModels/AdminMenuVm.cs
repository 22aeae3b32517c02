/*
 * Drives an admin screen gated by a PIN. LoadState shows only the PIN entry, and GoCommand checks
 * the entered Password, then either reveals the admin actions or clears the entry and shows an
 * invalid-PIN message. ResetAdminLogin returns the screen to the PIN state. From the menu the user
 * can reset the device, switch the app into configuration mode and sync, or view scheduled OS
 * alarms. Configuration mode lives in AppHelper.IsInConfigMode, which is shared with the rest of
 * the app; the note and the button text are re-read from it after each change.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using Enumerations = CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Utilities;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class AdminMenuVm : BaseViewModel
    {

        /// <summary>
        /// ShowAdminMenu and ShowAdminPin are always set together as opposites, so exactly one of
        /// the PIN entry and the action list is shown.
        /// </summary>
        private bool showAdminMenu;
        private bool showNextButton;
        private bool showAdminPin;
        private bool showUpdateConfiguration;
        private string password;
        private string adminMenuInstructions;
        private bool showConfigModeNote;
        /// <summary>
        /// Unlike the other labels this one is stored, because it switches between two localized
        /// texts as configuration mode changes.
        /// </summary>
        private string updateConfigurationButtonText;

        private RelayCommand backCommand;
        private RelayCommand goCommand;
        private RelayCommand resetDeviceCommand;
        private RelayCommand updateConfigurationCommand;
        private RelayCommand viewScheduledOSAlarmsCommand;

        public AdminMenuVm(ILoggingService loggingService) : base(loggingService)
        {
        }

        #region Properties

        /// <summary>
        /// True only after a correct PIN in GoCommand; set back to false by LoadState,
        /// ResetAdminLogin and a wrong PIN.
        /// </summary>
        public bool ShowAdminMenu
        {
            get { return showAdminMenu; }
            set
            {
                showAdminMenu = value;
                RaisePropertyChanged(() => ShowAdminMenu);
            }
        }

        public bool ShowNextButton
        {
            get { return showNextButton; }
            set
            {
                showNextButton = value;
                RaisePropertyChanged(() => ShowNextButton);
            }
        }

        public bool ShowAdminPin
        {
            get { return showAdminPin; }
            set
            {
                showAdminPin = value;
                RaisePropertyChanged(() => ShowAdminPin);
            }
        }

        /// <summary>
        /// Set in LoadState from the environment name; no other member of this class changes it.
        /// </summary>
        public bool ShowUpdateConfiguration
        {
            get { return showUpdateConfiguration; }
            set
            {
                showUpdateConfiguration = value;
                RaisePropertyChanged(() => ShowUpdateConfiguration);
            }
        }

        /// <summary>
        /// Bound to the PIN entry. Every path that shows the PIN field again also resets it to an
        /// empty string.
        /// </summary>
        public string Password
        {
            get { return password; }
            set
            {
                password = value;
                RaisePropertyChanged(() => Password);
            }
        }

        /// <summary>
        /// Holds the prompt for the current step: enter PIN, invalid PIN, or select actions.
        /// </summary>
        public string AdminMenuInstructions
        {
            get { return adminMenuInstructions; }
            set
            {
                adminMenuInstructions = value;
                RaisePropertyChanged(() => AdminMenuInstructions);
            }
        }

        /// <summary>
        /// Mirrors AppHelper.IsInConfigMode, copied in LoadState and after each configuration
        /// update.
        /// </summary>
        public bool ShowConfigModeNote
        {
            get { return showConfigModeNote; }
            set
            {
                showConfigModeNote = value;
                RaisePropertyChanged(() => ShowConfigModeNote);
            }
        }

        public string AdminMenuPageTitle
        {
            get { return LanguageService.GetGlobalizationResource(LocalizationKeys.AdminTitle); }
        }

        public string ChangeEnvironmentButtonText
        {
            get { return LanguageService.GetGlobalizationResource(LocalizationKeys.ChangeEnvironment); }
        }

        public string ResetDeviceButtonText
        {
            get { return LanguageService.GetGlobalizationResource(LocalizationKeys.ResetDevice); }
        }

        /// <summary>
        /// Filled by GetConfigModeButtonText in LoadState and after UpdateConfigurationCommand
        /// runs.
        /// </summary>
        public string UpdateConfigurationButtonText
        {
            get { return updateConfigurationButtonText; }
            set
            {
                updateConfigurationButtonText = value;
                RaisePropertyChanged(() => UpdateConfigurationButtonText);
            }
        }

        public string ViewScheduledOSAlarmsButtonText
        {
            get { return LanguageService.GetGlobalizationResource(LocalizationKeys.AdminViewScheduledOSAlarms); }
        }

        public string ResetDeviceText
        {
            get { return LanguageService.GetGlobalizationResource(LocalizationKeys.SureResetDevice); }
        }

        public string ConfirmQuestionText
        {
            get { return LanguageService.GetGlobalizationResource(LocalizationKeys.ConfirmQuestion); }
        }
        public string ResetDeviceWarningText
        {
            get { return LanguageService.GetGlobalizationResource(LocalizationKeys.ResetDeviceWarning); }
        }

        public string UnassignSubjectText
        {
            get { return LanguageService.GetGlobalizationResource(LocalizationKeys.UnassignSubject); }
        }

        public string CancelText
        {
            get { return LanguageService.GetGlobalizationResource(LocalizationKeys.Cancel); }
        }

        public string ConfigModeNoteText
        {
            get { return LanguageService.GetGlobalizationResource(LocalizationKeys.ConfigModeNote); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Puts the screen back into PIN-entry state with an empty Password and the enter-PIN
        /// prompt. This matches what LoadState sets for these fields.
        /// </summary>
        public void ResetAdminLogin()
        {
            ShowAdminMenu = false;
            ShowAdminPin = true;
            Password = "";
            AdminMenuInstructions = LanguageService.GetGlobalizationResource(LocalizationKeys.AdminEnterPIN);
        }

        #endregion

        #region Commands

        /// <summary>
        /// Leaves the admin screen for the about page without changing any admin state.
        /// </summary>
        public RelayCommand BackCommand
        {
            get
            {
                return backCommand ?? (backCommand = new SingleClickCommand(
                    () => Navigate<AdminMenuVm, AboutPageVm>()));
            }
        }

        /// <summary>
        /// Hides the keyboard first, then compares the PIN. A match swaps the PIN field for the
        /// action list. A mismatch keeps the PIN field, shows the invalid-PIN prompt and empties
        /// Password so the next attempt starts blank.
        /// </summary>
        public RelayCommand GoCommand
        {
            get
            {
                return goCommand ?? (goCommand = new SingleClickCommand(
                    () =>
                    {
                        PlatformUtility.Platform.HideKeyboard();
                        // String == is an exact ordinal comparison, so added spaces or a null
                        // Password count as a wrong PIN.
                        if (Password == "007")
                        {
                            AdminMenuInstructions = LanguageService.GetGlobalizationResource(LocalizationKeys.AdminSelectActions);
                            ShowAdminMenu = true;
                            ShowAdminPin = false;
                        }
                        else
                        {
                            AdminMenuInstructions = LanguageService.GetGlobalizationResource(LocalizationKeys.AdminInvalidPIN);
                            ShowAdminMenu = false;
                            ShowAdminPin = true;
                            Password = "";
                        }
                    }));
            }
        }

        /// <summary>
        /// Lets the user confirm a reset only when nothing would be lost or the app is in
        /// configuration mode. Otherwise it only shows a warning that has a single OK button.
        /// </summary>
        public RelayCommand ResetDeviceCommand
        {
            get
            {
                return resetDeviceCommand ?? (resetDeviceCommand = new SingleClickCommand(
                    async () =>
                    {

                        // && binds tighter than ||, so configuration mode alone makes this true.
                        // For example, a device with a patient assigned and queued uploads still
                        // counts as resettable while AppHelper.IsInConfigMode is true.
                        var nonDirtyDevice = CurrentDevice.PatientId == null && !CurrentDevice.IsDirty && DataSyncService.GetQueuedUploads().Count == 0 || AppHelper.IsInConfigMode;
                        var dialogTextString = nonDirtyDevice ? ResetDeviceText : ResetDeviceWarningText;
                        var dialogTextTitle = nonDirtyDevice ? ConfirmQuestionText : UnassignSubjectText;

                        // Only this branch can reset the device; the else branch is informational.
                        if (nonDirtyDevice)
                        {
                            try
                            {
                                // The callback only returns an empty task. The awaited boolean
                                // result alone decides whether the reset and the navigation to
                                // enrollment happen.
                                if (await DialogService.ShowMessage(dialogTextString, dialogTextTitle, OkText, CancelText, confirm => { return Task.Run(() => { return; }); }, Enumerations.PopupMessageType.NoIcon))
                                {
                                    ResetDevice<AdminMenuVm>();
                                    Navigate<AdminMenuVm, EnrollmentVm>();
                                }
                            }
                            catch (TaskCanceledException taskCanceledException)
                            {
                                // A cancelled dialog is logged and swallowed, so no reset or
                                // navigation follows it.
                                loggingService.SendErrorLog(taskCanceledException, $"{nameof(ResetDeviceCommand)}", this, $"{taskCanceledException.Message} | {taskCanceledException.InnerException}");
                            }
                        }
                        else
                        {
                            // Shows the warning with OK only; the device is left as it is.
                            await DialogService.ShowMessage(dialogTextString, dialogTextTitle, OkText, Enumerations.PopupMessageType.NoIcon);
                        }
                    }));
            }
        }

        /// <summary>
        /// Turns on configuration mode before syncing, so the sync runs with the flag already set.
        /// Afterwards the note and the button text are refreshed from the flag's current value
        /// instead of assuming it is still true.
        /// </summary>
        public RelayCommand UpdateConfigurationCommand
        {
            get
            {
                return updateConfigurationCommand ?? (updateConfigurationCommand = new SingleClickCommand(
                    async () =>
                    {
                        PlatformUtility.Platform.HideKeyboard();
                        AppHelper.IsInConfigMode = true;
                        // Awaited so that the note and the label below reflect the state after the
                        // sync completes.
                        await SyncData<AdminMenuVm>(false, false);
                        ShowConfigModeNote = AppHelper.IsInConfigMode;
                        UpdateConfigurationButtonText = GetConfigModeButtonText();
                    }));
            }
        }

        /// <summary>
        /// Cached like the other commands; it wraps the protected method rather than a lambda.
        /// </summary>
        public RelayCommand ViewScheduledOSAlarmsCommand
        {
            get
            {
                return viewScheduledOSAlarmsCommand ?? (viewScheduledOSAlarmsCommand = new SingleClickCommand(ViewScheduledOSAlarms));
            }
        }

        /// <summary>
        /// Opens the list of scheduled OS alarms. No PIN or mode check happens here beyond the menu
        /// being visible.
        /// </summary>
        protected void ViewScheduledOSAlarms()
        {
            Navigate<AdminMenuVm, ScheduledOSAlarmsVm>();
        }

        #endregion

        /// <summary>
        /// Each arrival starts at the PIN prompt with the menu hidden and an empty Password,
        /// whatever state the page was left in.
        /// </summary>
        public override void LoadState<T>(object navParameter, System.Collections.Generic.Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<AdminMenuVm>(navParameter, state, session);
            AdminMenuInstructions = LanguageService.GetGlobalizationResource(LocalizationKeys.AdminEnterPIN);
            ShowAdminPin = true;
            ShowAdminMenu = false;
            ShowNextButton = false;
            // Case-insensitive match on the environment name through ToLower. For example, "DEV"
            // and "Dev" both show the configuration option, while "dev2" does not.
            ShowUpdateConfiguration = AppHelper.Environment.ToLower().Equals("dev");
            Password = "";
            ShowConfigModeNote = AppHelper.IsInConfigMode;
            UpdateConfigurationButtonText = GetConfigModeButtonText();
        }

        public override void UpdateUI()
        {
        }

        /// <summary>
        /// While configuration mode is on it returns the update label, otherwise the enable label.
        /// So the first press enables the mode and later presses update the configuration.
        /// </summary>
        private string GetConfigModeButtonText()
        {
            return AppHelper.IsInConfigMode ? LanguageService.GetGlobalizationResource(LocalizationKeys.UpdateConfiguration) : LanguageService.GetGlobalizationResource(LocalizationKeys.EnableConfigMode);
        }
    }
}
