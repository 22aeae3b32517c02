/*
 * Backs the settings menu, which offers data sync, admin settings and a return to site user login.
 * On each load it hides both lower header buttons and decides whether the WiFi button is enabled.
 * It also fills the WiFi name and icon from the platform's current connection details.
 * SetWifiConnectionValues is public and can be run again to refresh those two bound values.
 */
using GalaSoft.MvvmLight.Command;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Utilities;
using ConnInfo = CaltaTro.eCOA.Mobile.Shared.AppModels.ConnInfo;
using CaltaTro.eCOA.Mobile.Shared.AppModels;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class SettingsMenuVm : BaseViewModel
    {
        #region Commands

        private RelayCommand syncDataCommand;
        private RelayCommand adminCommand;
        private RelayCommand backCommand;
        #endregion

        #region Constructors

        public SettingsMenuVm(ILoggingService loggingService) : base(loggingService)
        {

        }

        #endregion

        #region Bindable Properties

        /// <summary>
        /// Bound enabled state of the WiFi button, set in LoadState from the platform's network
        /// checks.
        /// </summary>
        private bool wifiButtonEnabled;
        public bool WifiButtonEnabled
        {
            get { return wifiButtonEnabled; }
            set
            {
                wifiButtonEnabled = value;
                RaisePropertyChanged("WifiButtonEnabled");
            }
        }

        private bool showHeaderBottomRightButton;
        public bool ShowHeaderBottomRightButton
        {
            get { return showHeaderBottomRightButton; }
            set
            {
                showHeaderBottomRightButton = value;
                RaisePropertyChanged("ShowHeaderBottomRightButton");
            }
        }

        private bool showHeaderBottomLeftButton;
        public bool ShowHeaderBottomLeftButton
        {
            get { return showHeaderBottomLeftButton; }
            set
            {
                showHeaderBottomLeftButton = value;
                RaisePropertyChanged("ShowHeaderBottomLeftButton");
            }
        }

        public string SettingsMenuPageTitle => LanguageService.GetGlobalizationResource("Settings");

        public string SettingsMenuInstructions => LanguageService.GetGlobalizationResource("SelectActions");

        private string _WifiName;
        public string WifiName
        {
            get { return _WifiName; }
            set
            {
                _WifiName = value;
                RaisePropertyChanged("WifiName");
            }
        }

        private string _WifiIcon;
        public string WifiIcon
        {
            get { return _WifiIcon; }
            set
            {
                _WifiIcon = value;
                RaisePropertyChanged("WifiIcon");
            }
        }
        public string ManageCameraButtonText =>  LanguageService.GetGlobalizationResource("ManageCamera");

        public string AdminButtonText => LanguageService.GetGlobalizationResource("AdminSettings");

        /// <summary>
        /// Unlike the other labels, this uses the lookup variant that takes a default, here "WiFi".
        /// </summary>
        public string WifiButtonText => LanguageService.GetGlobalizationResourceWithDefault("WifiSettings", "WiFi");

        public string ResetDeviceButtonText => LanguageService.GetGlobalizationResource("ResetDevice");

        #endregion

        #region Methods

        public override void LoadState<T>(object navParameter, System.Collections.Generic.Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<SettingsMenuVm>(navParameter, state, session);

            // Both lower header buttons are hidden on every visit to this menu.
            ShowHeaderBottomLeftButton = false;
            ShowHeaderBottomRightButton = false;
            // Enabled only when IsWiFi reports true and IsConnectedToNetwork reports false. Any
            // other combination disables the button.
            WifiButtonEnabled = PlatformUtility.Platform.IsWiFi() && !PlatformUtility.Platform.IsConnectedToNetwork();
          
            SetWifiConnectionValues();
        }

        public void SetWifiConnectionValues()
        {
            // Only a WiFi connection has a network name to show. For any other connection type the
            // name becomes empty, and the icon comes from NoWifi on the same connection details.
            var connInfo = PlatformUtility.Platform.GetConnectionDetails();
            if (connInfo.ConnType == ConnInfo.ConnectionType.WIFI)
            {
                WifiName = connInfo.Name;
                WifiIcon = connInfo.Icon;
            }
            else
            {
                WifiName = "";
                WifiIcon = connInfo.NoWifi();
            }
        }

        #endregion

        #region Button Commands

        public RelayCommand SyncDataCommand
        {
            get
            {
                // The action is an async lambda that awaits the base SyncData with both flags
                // false, so sync is driven by the shared base logic for this page type.
                return syncDataCommand ?? (syncDataCommand = new SingleClickCommand(async () =>
                     {
                         await SyncData<SettingsMenuVm>(false, false);
                     }));
            }
        }
        
        public RelayCommand AdminCommand
        {
            get
            {
                // Opens the admin menu with no navigation parameter.
                return adminCommand ?? (adminCommand = new SingleClickCommand(() => { Navigate<SettingsMenuVm, AdminMenuVm>(null); }));
            }
        }

        public RelayCommand BackCommand
        {
            get
            {
                // Back always returns to site user login, with no parameter, regardless of which
                // page opened the menu.
                return backCommand ?? (backCommand = new SingleClickCommand(() => { Navigate<SettingsMenuVm, SiteUserLoginVm>(null); }));
            }
        }
        #endregion

        public override void UpdateUI()
        {
        }
    }
}
