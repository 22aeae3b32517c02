/*
 * Fills in two steps of the base initialization template, fetching or creating the device record
 * and setting the time zone through the date-time helper.
 */
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public class DefaultAppliationInitializationService : ApplicationInitializationTemplate
    {
        public DefaultAppliationInitializationService(IDeviceService deviceService, IPatientService patientService) : base(deviceService, patientService)
        {
        }

        protected override Device GetCurrentDevice()
        {
            // The device id and asset tag are read from AppHelper each time this step runs.
            return DeviceService.GetOrCreateDevice(AppHelper.DeviceId, AppHelper.AssetTag);
        }

        protected override void SetTimeZone()
        {
            DateTimeHelper.SetTimeZone(string.Empty);
        }
    }
}
