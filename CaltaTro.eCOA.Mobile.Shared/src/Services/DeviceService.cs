/*
 * Manages this device's local record and its first-time setup. InitialDeviceConfiguration first
 * checks connectivity through VerifyInternetConnectivity. It then posts the asset tag as an
 * activation code, picks the matching configuration from the JSON reply, copies its settings into
 * the static AppHelper values, and loads or inserts the local Device row through
 * GetOrCreateDevice. InitialWebBackupConfiguration fills the same AppHelper values from supplied
 * parameters instead, then binds the device to a site and optionally a patient. Both association
 * methods mark the row dirty and save it with an audit entry.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using SQLite.Net;
using SQLiteNetExtensions.Extensions;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Extensions;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Network;
using CaltaTro.eCOA.Mobile.Shared.Services.Base;
using CaltaTro.eCOA.Mobile.Shared.Utilities;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public class DeviceService : BaseService, IDeviceService
    {
        public DeviceService(SQLiteConnectionWithLock sqliteConnection)
            : base(sqliteConnection)
        {
        }

        /// <summary>
        /// Changes the instance the caller passed in, flags it dirty and saves it with an audit
        /// entry, so the caller's object and the stored row stay in step; passing a null patientId
        /// clears the association.
        /// </summary>
        public Device AssociateDeviceToPatient(Device device, Guid? patientId)
        {
            device.PatientId = patientId;
            device.IsDirty = true;

            db.UpdateWithAudit(device);

            return device;
        }

        /// <summary>
        /// Follows the same pattern as AssociateDeviceToPatient, but the site id is not nullable,
        /// so this method can set a site and never clear one.
        /// </summary>
        public Device AssociateDeviceToSite(Device device, Guid siteId)
        {
            device.SiteId = siteId;
            device.IsDirty = true;

            db.UpdateWithAudit(device);

            return device;
        }

        /// <summary>
        /// Reads only the PatientId column of the matching row instead of loading the whole Device.
        /// </summary>
        public Guid? GetCurrentPatientFromDevice(Guid deviceId)
        {
            var result = db.ExecuteScalar<Guid?>("SELECT PatientId FROM Device WHERE Id = ?", deviceId);
            return result;
        }

        /// <summary>
        /// A null id returns null without querying the database; otherwise the device is loaded
        /// together with its related child records.
        /// </summary>
        public Device GetDevice(Guid? deviceId)
        {
            Device result = null;

            if (deviceId.HasValue)
            {
                result = db.FindWithChildren<Device>(deviceId);
            }

            return result;
        }

        /// <summary>
        /// Returns null, and inserts nothing, when deviceId is null or not a Guid, such as "abc".
        /// An existing row is returned as stored, so assetTag is only used when a new row is
        /// inserted with every other field empty.
        /// </summary>
        public Device GetOrCreateDevice(string deviceId, string assetTag)
        {
            Device result = null;
            Guid deviceGuid;
            if ((deviceId != null) && Guid.TryParse(deviceId, out deviceGuid))
            {
                Device device = GetDevice(deviceGuid);
                if (device == null)
                {
                    device = new Device
                    {
                        Id = deviceGuid,
                        SiteId = null,
                        PatientId = null,
                        MACAddress = null,
                        SerialNumber = null,
                        IMEI1 = null,
                        IMEI2 = null,
                        AssetTag = assetTag,
                        LastSyncDate = null
                    };
                    db.InsertWithAudit(device);
                }
                result = device;
            }
            return result;
        }

        public async Task<InitialDeviceConfigResult> InitialDeviceConfiguration(string assetTag, Guid? deviceId = null)
        {
            InitialDeviceConfigResult result = new InitialDeviceConfigResult();

            // Without connectivity no request is made and every flag on the result stays false.
            result.IsConnectedToInternet = await VerifyInternetConnectivity(deviceId);

            if (result.IsConnectedToInternet)
            {
                try
                {
                    string postResult = await PostActivationCode(assetTag);

                    // A null or empty reply leaves both ActivationCodeSucceeded and Success false.
                    if (!string.IsNullOrEmpty(postResult))
                    {
                        result.ActivationCodeSucceeded = true;

                        GlobalDevice globalDeviceResult = JsonConvert.DeserializeObject<GlobalDevice>(postResult);

                        string packageName = PlatformUtility.Platform.GetRunningApplicationPackageName();
                        // A single Configuration in the reply takes precedence; otherwise the
                        // entry whose PackageName equals the running app's package is chosen, and
                        // SingleOrDefault throws if more than one matches, which the catch below
                        // records as a failure.
                        GlobalDeviceConfiguration globalDeviceConfiguration = (globalDeviceResult.Configuration ?? globalDeviceResult.Configurations.SingleOrDefault(c => c.PackageName == packageName));

                        // When no configuration applies, ActivationCodeSucceeded is true while
                        // Success stays false.
                        if (globalDeviceConfiguration != null)
                        {
                            result.DeviceHasConfiguration = true;
                            AppHelper.WebBackupType = global::Config.Enums.WebBackupType.None;

                            AppHelper.DeviceId = globalDeviceResult.Id.ToString();
                            AppHelper.AssetTag = globalDeviceResult.AssetTag;
                            AppHelper.AppEnvironment = globalDeviceConfiguration.EnvironmentName;
                            AppHelper.StudyAPIBaseURL = globalDeviceConfiguration.StudyAPIBaseURL;
                            AppHelper.StudyUploadURL = globalDeviceConfiguration.StudyUploadURL ?? "";
                            AppHelper.BringYourOwnDevice = globalDeviceConfiguration.BringYourOwnDevice;
                            AppHelper.SiteBased = globalDeviceConfiguration.SiteBased;

                            // The id and tag passed here are read back from the AppHelper values
                            // set above, so those assignments must come first.
                            result.Device = this.GetOrCreateDevice(AppHelper.DeviceId, AppHelper.AssetTag);
                            result.Success = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    result.Success = false;
                    Crashes.TrackError(ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Sets the same AppHelper values as InitialDeviceConfiguration, but takes them and the
        /// WebBackupType from webBackupParams instead of a server reply, then loads or creates the
        /// device and ties it to the given site.
        /// </summary>
        public Device InitialWebBackupConfiguration(Config.Dtos.WebBackupParams webBackupParams)
        {
            AppHelper.WebBackupType = webBackupParams.WebBackupType;

            AppHelper.DeviceId = webBackupParams.DeviceId.ToString();
            AppHelper.AssetTag = webBackupParams.AssetTag;
            AppHelper.AppEnvironment = webBackupParams.AppEnvironment;
            AppHelper.StudyAPIBaseURL = webBackupParams.StudyAPIBaseURL;
            AppHelper.StudyUploadURL = webBackupParams.StudyUploadURL ?? "";
            AppHelper.BringYourOwnDevice = webBackupParams.BringYourOwnDevice;
            AppHelper.SiteBased = webBackupParams.SiteBased;

            Device device = GetOrCreateDevice(AppHelper.DeviceId, AppHelper.AssetTag);
            AssociateDeviceToSite(device, webBackupParams.SiteId);

            // An empty PatientId means no patient, so the device keeps whatever PatientId it
            // already had and AppHelper.AssociatedPatientId is left unchanged.
            if(webBackupParams.PatientId != Guid.Empty)
            {
                AppHelper.AssociatedPatientId = webBackupParams.PatientId;
                AssociateDeviceToPatient(device, webBackupParams.PatientId);
            }

            return device;

        }
        /// <summary>
        /// Makes up to three health-check posts and stops at the first success. An exception counts
        /// as a failed attempt, and there is no delay between attempts. A null deviceId is sent as
        /// empty quotes.
        /// </summary>
        public async Task<bool> VerifyInternetConnectivity(Guid? deviceId = null)
        {
            int attempts = 0;
            bool success = false;
            while (attempts < 3)
            {
                try
                {
                    using (CaltaTroClient client = new CaltaTroClient())
                    {
                        string uri = AppHelper.CombineUri(AppHelper.DeviceManagementBaseURL, $"HealthCheck?DeviceId='{deviceId}'");
                        success = await client.Post("", uri);
                    }

                    if (success)
                    {
                        break;
                    }
                }
                catch (Exception)
                {
                    success = false;
                }

                attempts++;
            }

            return success;
        }

        /// <summary>
        /// Posts an empty body and returns the raw response text, which InitialDeviceConfiguration
        /// parses as a GlobalDevice; any exceptions propagate to that caller's catch.
        /// </summary>
        private async Task<string> PostActivationCode(string assetTag)
        {
            using (CaltaTroClient client = new CaltaTroClient())
            {
                string uri = AppHelper.CombineUri(AppHelper.DeviceManagementBaseURL, "DeviceConfiguration?DeviceActivationCode=" + assetTag);
                var result = await client.PostAndReturnData("", uri, "");
                return result;
            }
        }
    }
}
