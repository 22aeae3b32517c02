/*
 * Manages device records. It can fetch a device by id, or fetch or create one from an id and asset
 * tag. It links a device to a patient or site, reads the device's current patient, and runs
 * first-time or web backup setup. Only the initial configuration and the connectivity check are
 * asynchronous, and both take an optional device id.
 */
using System;
using System.Threading.Tasks;
using CaltaTro.Config.Dtos;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public interface IDeviceService
    {
        Device AssociateDeviceToPatient(Device device, Guid? patientId);
        Device AssociateDeviceToSite(Device device, Guid siteId);
        Guid? GetCurrentPatientFromDevice(Guid deviceId);
        Device GetDevice(Guid? deviceId);
        Device GetOrCreateDevice(string deviceId, string assetTag);
        Task<InitialDeviceConfigResult> InitialDeviceConfiguration(string assetTag, Guid? deviceId = null);
        Device InitialWebBackupConfiguration(WebBackupParams webBackupParams);
        Task<bool> VerifyInternetConnectivity(Guid? deviceId = null);
    }
}
