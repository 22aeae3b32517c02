/*
 * Static hub for app-wide settings and device state. Most properties read and write string entries
 * in the platform's local settings store through PlatformUtility.Platform. Each get parses the
 * stored text as a boolean, Guid or enum, and uses a default text when the entry is missing, so
 * these values persist across restarts. Patient and site are looked up through IDeviceService
 * using the stored DeviceId. LastInteractionTime, AppBackgrounded, AssetTag and the base URLs live
 * only in memory. Init sets the multi-protocol flag, optionally schedules sync and alarms, and
 * marks the helper initialized; CombineUri and GetCurrentViewModel are standalone utilities.
 */
using System;
using System.Collections.Generic;
using CommonServiceLocator;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Views;
using Newtonsoft.Json;
using CaltaTro.Config.Defaults;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Utilities;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Mobile.Shared.Helpers
{
    public static class AppHelper
    {
        /// <summary>
        /// Fallback language built from the English entry of the config defaults; one shared
        /// instance serves every caller.
        /// </summary>
        public static readonly Models.Language DefaultLanguage = new Models.Language
        {
            Id = CaltaTro.Config.Defaults.Languages.English.Id,
            CultureName = CaltaTro.Config.Defaults.Languages.English.CultureName
        };

        /// <summary>
        /// In-memory copy of the Wi-Fi networks. SetWifiNetwork reloads it from storage before each
        /// change, so previously stored networks are kept.
        /// </summary>
        private static Dictionary<string, string> _wifiNetworks = new Dictionary<string, string>();

        private static string deviceManagementBaseURL;
        /// <summary>
        /// Falls back to a built-in address the first time it is read while unset. Setting null
        /// makes the next read restore that default. Held only in memory, so a value set here is
        /// lost on restart.
        /// </summary>
        public static string DeviceManagementBaseURL
        {
            get
            {
                return deviceManagementBaseURL
                    ?? (deviceManagementBaseURL = "https://devices.example/WebAPI/api");
            }
            set
            {
                deviceManagementBaseURL = value;
            }
        }

        private static string fileStorageBaseURL;
        /// <summary>
        /// Same lazy default pattern as DeviceManagementBaseURL, also memory-only.
        /// </summary>
        public static string FileStorageBaseURL
        {
            get
            {
                return fileStorageBaseURL
                    ?? (fileStorageBaseURL = "https://filestore.example");
            }
            set
            {
                fileStorageBaseURL = value;
            }
        }

        /// <summary>
        /// The getter asks IDeviceService for the current patient of the stored DeviceId and
        /// returns null when no device id is stored. Guid.Parse throws if the stored text is not a
        /// Guid. The setter writes the Guid text, or null when empty, under AssociatedPatientIdKey.
        /// </summary>
        public static Guid? AssociatedPatientId
        {
            get
            {
                Guid? patientId = null;
                if (!string.IsNullOrEmpty(DeviceId))
                {
                    var deviceService = ServiceLocator.Current.GetInstance<IDeviceService>();
                    patientId = deviceService.GetCurrentPatientFromDevice(Guid.Parse(DeviceId));
                }

                return patientId;
            }
            set
            {
                PlatformUtility.Platform
                    .SetLocalSetting(AssociatedPatientIdKey,
                    value.HasValue ? value.Value.ToString() : null);
            }
        }

        /// <summary>
        /// Uses TryParse, so a missing or malformed DeviceId gives null instead of throwing. It is
        /// also null when the service finds no device.
        /// </summary>
        public static Guid? AssociatedSiteId
        {
            get
            {
                Guid? siteId = null;
                if (Guid.TryParse(DeviceId, out var deviceId))
                {
                    var deviceService = ServiceLocator.Current.GetInstance<IDeviceService>();
                    siteId = deviceService.GetDevice(deviceId)?.SiteId;
                }

                return siteId;
            }
        }

        // Log the last interaction time in case the app goes into the background
        private const string AppBackgroundTimeKey = "AppBackgroundTimeKey";
        public static DateTime LastInteractionTime { get; set; }
        /// <summary>
        /// Reads the text saved by StoreLastInteractionInStorage. DateTime.Parse throws when
        /// nothing was stored, because the default passed is null. Both sides use the current
        /// culture, so the text must be read back under the culture it was written in.
        /// </summary>
        public static DateTime LastInteractionFromStorage()
        {
            return DateTime.Parse( PlatformUtility.Platform
                .GetLocalSetting(AppBackgroundTimeKey, null));
        }

        /// <summary>
        /// Persists the in-memory LastInteractionTime as text, so update that property before
        /// calling this.
        /// </summary>
        public static void StoreLastInteractionInStorage()
        {
            PlatformUtility.Platform.SetLocalSetting(AppBackgroundTimeKey, LastInteractionTime.ToString());
        }

        public static bool AppBackgrounded { get; set; }

        private const string AppEnvironmentKey = "AppEnvironment";
        /// <summary>
        /// Pass-through to local settings: each get reads the stored text (null if absent) and each
        /// set writes it, with no caching. The other string settings below follow the same pattern.
        /// </summary>
        public static string AppEnvironment
        {
            get
            {
                return PlatformUtility.Platform
                    .GetLocalSetting(AppEnvironmentKey, null);
            }
            set
            {
                PlatformUtility.Platform.SetLocalSetting(AppEnvironmentKey, value);
            }
        }

        private const string ApplicationInitializedKey = "ApplicationInitialized";
        /// <summary>
        /// Stored as bool.ToString text ("True" or "False"), and a missing entry defaults to
        /// "false". bool.Parse ignores case, so either casing reads back, but any other stored text
        /// throws. The other flags below behave the same way.
        /// </summary>
        public static bool ApplicationInitialized
        {
            get
            {
                return bool.Parse(PlatformUtility.Platform
                    .GetLocalSetting(ApplicationInitializedKey, "false"));
            }
            set
            {
                PlatformUtility.Platform.SetLocalSetting(ApplicationInitializedKey, value.ToString());
            }
        }

        private const string AssociatedPatientIdKey = "AssociatedPatientId";

        /// <summary>
        /// Memory-only; Init overwrites it only when given a non-empty tag.
        /// </summary>
        public static string AssetTag { get; set; }

        private const string BuilderApiBaseUrlKey = "BuilderApiBaseUrl";
        public static string BuilderApiBaseUrl
        {
            get
            {
                return PlatformUtility.Platform
                    .GetLocalSetting(BuilderApiBaseUrlKey, null);
            }
            set
            {
                PlatformUtility.Platform.SetLocalSetting(BuilderApiBaseUrlKey, value);
            }
        }

        private const string BuilderApiKeyKey = "BuilderApiKey";
        public static string BuilderApiKey
        {
            get
            {
                return PlatformUtility.Platform
                    .GetLocalSetting(BuilderApiKeyKey, null);
            }
            set
            {
                PlatformUtility.Platform.SetLocalSetting(BuilderApiKeyKey, value);
            }
        }

        private const string CultureOverrideKey = "CultureOverride";
        public static string CultureOverride
        {
            get
            {
                return PlatformUtility.Platform
                    .GetLocalSetting(CultureOverrideKey, null);
            }
            set
            {
                PlatformUtility.Platform.SetLocalSetting(CultureOverrideKey, value);
            }
        }

        private const string ExternalBuilderApiKeyKey = "ExternalBuilderApiKey";
        public static string ExternalBuilderApiKey
        {
            get
            {
                return PlatformUtility.Platform
                    .GetLocalSetting(ExternalBuilderApiKeyKey, null);
            }
            set
            {
                PlatformUtility.Platform.SetLocalSetting(ExternalBuilderApiKeyKey, value);
            }
        }

        private const string DeviceIdKey = "DeviceId";
        /// <summary>
        /// Source of the device Guid used by AssociatedPatientId and AssociatedSiteId; null until
        /// set.
        /// </summary>
        public static string DeviceId
        {
            get
            {
                return PlatformUtility.Platform.GetLocalSetting(DeviceIdKey, null);
            }
            set
            {
                PlatformUtility.Platform.SetLocalSetting(DeviceIdKey, value);
            }
        }

        private const string SiteBasedKey = "SiteBased";
        /// <summary>
        /// Always false when BringYourOwnDevice is set, whatever is stored, because &amp;&amp;
        /// short-circuits before the stored flag is read. The setter lowercases the text to "true"
        /// or "false", which bool.Parse reads like the other flags.
        /// </summary>
        public static bool SiteBased
        {
            get
            {
                return !BringYourOwnDevice &&
                    bool.Parse(PlatformUtility.Platform.GetLocalSetting(SiteBasedKey, "false"));
            }
            set
            {
                PlatformUtility.Platform.SetLocalSetting(SiteBasedKey, value.ToString().ToLower());
            }
        }

        private const string IsInConfigModeKey = "IsInConfigMode";
        public static bool IsInConfigMode
        {
            get
            {
                return bool.Parse(PlatformUtility.Platform.GetLocalSetting(IsInConfigModeKey, "false"));
            }
            set
            {
                PlatformUtility.Platform.SetLocalSetting(IsInConfigModeKey, value.ToString());
            }
        }

        private const string IsScreenReportKey = "IsScreenReport";
        public static bool IsScreenReport
        {
            get
            {
                return bool.Parse(PlatformUtility.Platform.GetLocalSetting(IsScreenReportKey, "false"));
            }
            set
            {
                PlatformUtility.Platform.SetLocalSetting(IsScreenReportKey, value.ToString());
            }
        }

        private const string IsMultiProtocolKey = "IsMultiProtocol";
        /// <summary>
        /// Init can only turn this on: it ORs the stored value with its argument and writes the
        /// result back.
        /// </summary>
        public static bool IsMultiProtocol
        {
            get
            {
                return bool.Parse(PlatformUtility.Platform.GetLocalSetting(IsMultiProtocolKey, "false"));
            }
            set
            {
                PlatformUtility.Platform.SetLocalSetting(IsMultiProtocolKey, value.ToString());
            }
        }

        private const string EnvironmentKey = "Environment";
        /// <summary>
        /// Kept under its own key, separate from AppEnvironment, so the two values are independent.
        /// </summary>
        public static string Environment
        {
            get
            {
                return PlatformUtility.Platform
                    .GetLocalSetting(EnvironmentKey, null);
            }
            set
            {
                PlatformUtility.Platform.SetLocalSetting(EnvironmentKey, value);
            }
        }

        private const string BringYourOwnDeviceKey = "BringYourOwnDevice";
        /// <summary>
        /// When true, SiteBased reads as false.
        /// </summary>
        public static bool BringYourOwnDevice
        {
            get
            {
                return bool.Parse(PlatformUtility.Platform
                    .GetLocalSetting(BringYourOwnDeviceKey, "false"));
            }
            set
            {
                PlatformUtility.Platform.SetLocalSetting(BringYourOwnDeviceKey, value.ToString());
            }
        }

        private const string StudyAPIBaseURLKey = "StudyAPIBaseURL";
        public static string StudyAPIBaseURL
        {
            get
            {
                return PlatformUtility.Platform
                    .GetLocalSetting(StudyAPIBaseURLKey, null);
            }
            set
            {
                PlatformUtility.Platform.SetLocalSetting(StudyAPIBaseURLKey, value);
            }
        }

        private const string StudyUploadURLKey = "StudyUploadURL";
        public static string StudyUploadURL
        {
            get
            {
                return PlatformUtility.Platform
                    .GetLocalSetting(StudyUploadURLKey, null);
            }
            set
            {
                PlatformUtility.Platform.SetLocalSetting(StudyUploadURLKey, value);
            }
        }

        private const string WebBackupTypeKey = "WebBackupType";
        /// <summary>
        /// Stored as the enum's integer text. A missing entry reads as 0 cast to the enum, and
        /// non-numeric text makes int.Parse throw. For example, a member with value 2 is stored as
        /// "2" and read back by casting 2.
        /// </summary>
        public static global::Config.Enums.WebBackupType WebBackupType
        {
            get
            {
                return (global::Config.Enums.WebBackupType)int
                    .Parse(PlatformUtility.Platform.GetLocalSetting(WebBackupTypeKey, "0"));
            }
            set
            {
                PlatformUtility.Platform.SetLocalSetting(WebBackupTypeKey, ((int)value).ToString());
            }
        }

        private const string HasDirtyDataKey = "HasDirtyData";
        public static bool HasDirtyData
        {
            get
            {
                return bool.Parse(PlatformUtility.Platform.GetLocalSetting(HasDirtyDataKey, "false"));
            }
            set
            {
                PlatformUtility.Platform.SetLocalSetting(HasDirtyDataKey, value.ToString());
            }
        }

        private const string ConfigurationIdKey = "ConfigurationId";

        /// <summary>
        /// Falls back to ConfigurationVersions.WorkingCopy.Id when the entry is missing or not a
        /// Guid, so reads never throw. The setter stores the standard Guid text.
        /// </summary>
        public static Guid ConfigurationId
        {
            get
            {
                if(Guid.TryParse(
                    PlatformUtility.Platform.GetLocalSetting(ConfigurationIdKey, null),
                    out Guid result))
                {
                    return result;
                }
                else
                {
                    return ConfigurationVersions.WorkingCopy.Id;
                }
            }
            set
            {
                PlatformUtility.Platform.SetLocalSetting(ConfigurationIdKey, value.ToString());
            }
        }

        private const string ConfigurationVersionKey = "ConfigurationVersion";
        public static readonly string DefaultConfigVersion = "0.0";
        private const string EmptyConfigurationVersion = "0.0";
        /// <summary>
        /// Reads "0.0" when nothing is stored, the same text as DefaultConfigVersion. Comparing
        /// with it therefore cannot tell an unset version from one stored as "0.0".
        /// </summary>
        public static string ConfigurationVersion
        {
            get
            {
                return PlatformUtility.Platform
                    .GetLocalSetting(ConfigurationVersionKey, EmptyConfigurationVersion);
            }
            set
            {
                PlatformUtility.Platform.SetLocalSetting(ConfigurationVersionKey, value);
            }
        }

        private const string SRDVersionKey = "SRDVersion";
        private const string EmptySRDVersion = "0.0";

        /// <summary>
        /// Same "0.0" default as ConfigurationVersion, but under its own key.
        /// </summary>
        public static string SRDVersion
        {
            get
            {
                return PlatformUtility.Platform
                    .GetLocalSetting(SRDVersionKey, EmptySRDVersion);
            }
            set
            {
                PlatformUtility.Platform.SetLocalSetting(SRDVersionKey, value);
            }
        }

        private const string WifiNetworksKey = "WifiNetworksKey";
        /// <summary>
        /// Deserializes a new dictionary on each call. When nothing is stored, the default is the
        /// JSON of an empty dictionary, so the result is empty rather than null. Changes to the
        /// returned dictionary are not saved; SetWifiNetwork writes them back.
        /// </summary>
        public static Dictionary<string, string> GetWifiNetworks()
        {
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(
                PlatformUtility.Platform.GetLocalSetting(WifiNetworksKey,
                JsonConvert.SerializeObject(new Dictionary<string, string>())));
        }

        public static bool IsSyncingData { get; set; }
        public static bool IsSiteUser { get; set; }

        /// <summary>
        /// Starts as an empty list. Only the reference is read-only from outside, so callers add
        /// and remove ids in place.
        /// </summary>
        public static List<Guid> OpenAlarms { get; private set; } = new List<Guid>();
        public static bool IsInitialized { get; private set; } = false;

        /// <summary>
        /// Turns IsMultiProtocol on if asked, but never off. When enableAlarms is true, it
        /// schedules or cancels the data sync and initializes alarms through the IoC container, so
        /// that service must be registered first. AssetTag keeps its previous value for a null or
        /// empty tag. IsInitialized is set last, so it stays false if an earlier step throws.
        /// </summary>
        public static void Init(bool isMultiProtocol, bool enableAlarms, string assetTag)
        {
            IsMultiProtocol |= isMultiProtocol;

            if (enableAlarms)
            {
                AppHelper.ScheduleAutoSync();
                AppHelper.ScheduleDailyAlarms();
            }

            if (!string.IsNullOrEmpty(assetTag))
            {
                AssetTag = assetTag;
            }

            IsInitialized = true;
        }

        /// <summary>
        /// Schedules platform data sync when the study's DataSyncInterval is positive, and cancels
        /// any schedule when it is zero or negative. Calling it again after the interval changes
        /// brings the schedule in line.
        /// </summary>
        public static void ScheduleAutoSync()
        {
            if (StudyCustomHelper.DataSyncInterval > 0)
            {
                PlatformUtility.Platform.ScheduleDataSync();
            }
            else
            {
                PlatformUtility.Platform.CancelDataSyncSchedule();
            }
        }

        /// <summary>
        /// Resolves IMobileAlarmService from SimpleIoc.Default and asks it to initialize alarms.
        /// </summary>
        private static void ScheduleDailyAlarms()
        {
            var alarmService = SimpleIoc.Default.GetInstance<IMobileAlarmService>();
            alarmService.InitializeAlarms();
        }

        /// <summary>
        /// Resets both the in-memory copy and the stored JSON to an empty dictionary.
        /// </summary>
        public static void ClearWifiNetwork()
        {
            _wifiNetworks = new Dictionary<string, string>();
            PlatformUtility.Platform.SetLocalSetting(WifiNetworksKey,
                JsonConvert.SerializeObject(_wifiNetworks));
        }

        /// <summary>
        /// Upserts one network: reloads from storage, replaces the value for an existing key or
        /// adds a new one, then writes the whole dictionary back as JSON. The ?? guards against
        /// stored JSON "null". Keys compare case-sensitively, so "Home" and "home" are separate
        /// entries.
        /// </summary>
        public static void SetWifiNetwork(string key, string value)
        {
            _wifiNetworks = GetWifiNetworks() ?? new Dictionary<string, string>();
            if (_wifiNetworks.ContainsKey(key))
            {
                _wifiNetworks[key] = value;
            }
            else
            {
                _wifiNetworks.Add(key, value);
            }

            PlatformUtility.Platform.SetLocalSetting(WifiNetworksKey,
                JsonConvert.SerializeObject(_wifiNetworks));
        }

        /// <summary>
        /// Returns the other part unchanged when either part is null, empty or whitespace.
        /// Otherwise it trims slashes and backslashes at the join so exactly one '/' separates the
        /// parts. Example: "api/" and "\items" give "api/items"; "api" and "" give "api".
        /// </summary>
        public static string CombineUri(string baseUri, string path)
        {
            if (string.IsNullOrWhiteSpace(baseUri))
            {
                return path;
            }
            if (string.IsNullOrWhiteSpace(path))
            {
                return baseUri;
            }

            baseUri = baseUri.TrimEnd(new[] { '/', '\\' });
            path = path.TrimStart(new[] { '/', '\\' });
            return baseUri + "/" + path;
        }

        /// <summary>
        /// Maps the navigation service's current page key to a view-model type and resolves that
        /// type from SimpleIoc. The root key, compared ignoring case, maps to SplashScreenVm. Any
        /// other key is passed to Type.GetType, so page keys must be type names it can resolve, and
        /// the resolved object must be a BaseViewModel for the cast.
        /// </summary>
        public static BaseViewModel GetCurrentViewModel()
        {
            INavigationService navService = SimpleIoc.Default.GetInstance<INavigationService>();

            var splashScreenPageName = typeof(SplashScreenVm);

            var pageToLoad = string.Equals(navService.CurrentPageKey, "-- ROOT --",
                StringComparison.CurrentCultureIgnoreCase) ?
                splashScreenPageName
                : Type.GetType(navService.CurrentPageKey);

            var pageVm = SimpleIoc.Default.GetInstance(pageToLoad);
            return (BaseViewModel)pageVm;
        }
    }
}
