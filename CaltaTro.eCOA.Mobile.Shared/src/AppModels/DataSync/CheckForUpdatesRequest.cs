using System;

namespace CaltaTro.eCOA.Mobile.Shared.AppModels.DataSync
{
	/// <summary>
	/// The object send to the Builder API in order to check for new updates for the device.
	/// </summary>
	public class CheckForUpdatesRequest
    {
        /// <summary>
        /// The current device id
        /// </summary>
        public Guid DeviceId { get; set; }

        /// <summary>
        /// The current device type id
        /// </summary>
        public Guid DeviceTypeId { get; set; }

        /// <summary>
        /// The asset tag of the device
        /// </summary>
        public string AssetTag { get; set; }

        /// <summary>
        /// The current site ID for site-based protocols
        /// </summary>
        public Guid? SiteId { get; set; }

        /// <summary>
        /// The current version of the app
        /// </summary>
        public string SoftwareVersion { get; set; }

        /// <summary>
        /// The current version of the config
        /// </summary>
        public string ConfigVersion { get; set; }

        /// <summary>
        /// Amount of free space on the device
        /// </summary>
        public ulong FreeSpace { get; set; }
    }
}
