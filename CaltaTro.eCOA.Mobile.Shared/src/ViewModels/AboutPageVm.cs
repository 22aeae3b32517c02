/*
 * Backs an About screen. When the page's state is loaded, it copies the current device's site and
 * last sync time, the platform's connection description and the battery level into bindable
 * properties. It also starts a background task that replaces a free-space placeholder once the
 * platform reports the size. Setters raise PropertyChanged so bound views refresh, while the
 * titles and the back-button flag are fixed values. The back command either logs out or returns to
 * the site user menu, depending on AppHelper.SiteBased and whether a user is set.
 */
using System;
using GalaSoft.MvvmLight.Command;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Utilities;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class AboutPageVm : BaseViewModel
    {
        private string _siteAssigned;
        private string _connectivityStatus;

        private string _lastSyncTime;
        private string _batteryLevel;
        private string _availableLanguages;
        private string _freeSpace;

        private bool showHeaderBottomLeftButton;
        private bool showHeaderBottomRightButton;

        public AboutPageVm(ILoggingService loggingService)
            : base(loggingService)
        {
        }

        #region Properties

        public string ConnectivityStatus
        {
            get => _connectivityStatus;
            set
            {
                _connectivityStatus = value;
                RaisePropertyChanged(nameof(ConnectivityStatus));
            }
        }

        /// <summary>
        /// Read-only, and LoadState writes the backing field directly without raising
        /// PropertyChanged, so a binding that read this before LoadState keeps its old value.
        /// </summary>
        public string SiteAssigned => _siteAssigned;

        public string LastSyncTime
        {
            get => _lastSyncTime;
            set
            {
                _lastSyncTime = value;
                RaisePropertyChanged(nameof(LastSyncTime));
            }
        }

        public string BatteryLevel
        {
            get => _batteryLevel;
            set
            {
                _batteryLevel = value;
                RaisePropertyChanged(nameof(BatteryLevel));
            }
        }

        public string FreeSpace
        {
            get => _freeSpace;
            set
            {
                _freeSpace = value;
                RaisePropertyChanged(nameof(FreeSpace));
            }
        }

        public bool BackButtonVisible => true;

        public bool ShowHeaderBottomLeftButton
        {
            get => showHeaderBottomLeftButton;
            set
            {
                showHeaderBottomLeftButton = value;
                RaisePropertyChanged(nameof(ShowHeaderBottomLeftButton));
            }
        }

        public bool ShowHeaderBottomRightButton
        {
            get => showHeaderBottomRightButton;
            set
            {
                showHeaderBottomRightButton = value;
                RaisePropertyChanged(nameof(ShowHeaderBottomRightButton));
            }
        }

        public string WifiButtonText => "WiFi";

        public string AboutPageTitle => "About";

        public string AboutPageHeaderText => "About this Device";

        public string SoftwareVersionTitle =>
            "Software Version";

        public string ConnectionStatusTitle =>
            "Connectivity Status";

        public string SiteAssignedTitle => "Site Assigned";

        public string LastSyncDateTitle => "Last Sync Date/Time";

        public string BatteryLevelTitle => "Battery Level";

        public string FreeSpaceTitle => "Free Space";

        #endregion

        public void NavigateToAdminMenu()
        {
            Navigate<AboutPageVm, AdminMenuVm>();
        }

        /// <summary>
        /// Built on first read and cached in backCommand, so every binding gets the same command
        /// instance.
        /// </summary>
        public RelayCommand BackCommand =>
            backCommand ?? (backCommand = new SingleClickCommand(() =>
            {
                // Site-based mode or no signed-in user ends the session; otherwise a signed-in
                // user goes back to the site user menu.
                if (AppHelper.SiteBased || CurrentUser == null)
                {
                    Logout<AboutPageVm>();
                }
                else
                {
                    Navigate<AboutPageVm, SiteUserMenuVm>();
                }
            }));

        private RelayCommand backCommand;

        public override void LoadState<TParameter>(object navParameter,
            System.Collections.Generic.Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<AboutPageVm>(navParameter, state, session);

            // With no current device, SiteAssigned and LastSyncTime are left as they were, which
            // is null on a first load.
            if (CurrentDevice != null)
            {
                _siteAssigned = (CurrentDevice.Site != null) ? CurrentDevice.Site.SiteNumber : "Not Assigned";

                if (CurrentDevice.LastSyncDate != null)
                {
                    // The stored sync date is converted to local time before the language service
                    // formats it; a missing date shows N/A instead.
                    var localtime =
                        DateTimeHelper.GetLocalTimeByTimeZone(CurrentDevice.LastSyncDate.Value);

                    LastSyncTime = LanguageService.GetTranslatedDateString(localtime, true, true);
                }
                else
                {
                    LastSyncTime = "N/A";
                }
            }

            ConnectivityStatus = PlatformUtility.Platform.GetConnectionDescription();

            var battery = PlatformUtility.Platform.GetDeviceBatteryPercentage();
            // The platform reports a whole percentage, so it is scaled to a fraction for the P
            // format: 85 becomes 0.85, shown as 85 percent with two decimals in the current
            // culture's style.
            BatteryLevel = (battery / 100d).ToString("P");

            FreeSpace = "Calculating...";

            // Not awaited, so LoadState returns at once and FreeSpace changes from Calculating...
            // to the formatted size when GetFreeSpace finishes, on a thread-pool thread.
            System.Threading.Tasks.Task.Run(async () =>
                {
                    var freeSpace = PlatformUtility.Platform.GetFreeSpace();
                    await freeSpace;
                    FreeSpace = GetSpaceString(freeSpace.Result);
                });

            ShowHeaderBottomLeftButton = false;
            ShowHeaderBottomRightButton = false;
        }

        /// <summary>
        /// Divides by 1024 while the value is above 1024 and appends the unit reached, rounded to
        /// two decimals with no space. For example, 3,221,225,472 bytes becomes 3,145,728, then
        /// 3,072, then 3, giving 3GB, and exactly 1024 bytes gives 1024B. A value still above 1024
        /// at the GB check is divided once more and the loop ends, returning the empty string.
        /// </summary>
        string GetSpaceString(ulong bytes)
        {
            double value = bytes;
            var scales = new string[] { "B", "KB", "MB", "GB", "TB" };
            for (int i = 1; i < scales.Length; i++)
            {
                if (value > 1024)
                {
                    value = value / 1024;
                    continue;
                }
                return (Math.Round(value, 2)).ToString() + scales[i - 1];
            }

            return "";
        }

        public override void UpdateUI()
        {
        }
    }
}
