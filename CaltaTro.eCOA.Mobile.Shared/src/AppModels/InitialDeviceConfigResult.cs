/*
 * Reports initial device configuration as separate flags for overall success, internet connection,
 * existing configuration and activation code, plus the resulting device.
 */
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    public class InitialDeviceConfigResult
    {
        public bool Success { get; set; }
        public bool IsConnectedToInternet { get; set; }
        public bool DeviceHasConfiguration { get; set; }
        public bool ActivationCodeSucceeded { get; set; }
        public Device Device { get; set; }
    }
}
