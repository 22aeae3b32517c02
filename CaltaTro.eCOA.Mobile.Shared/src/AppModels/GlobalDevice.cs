/*
 * Holds a device's inventory record, such as its asset tag, sponsor, study, hardware identifiers,
 * model and warranty date, along with its configuration data and a connected flag.
 */
using System;
using System.Collections.Generic;

namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    // This class matches the global.database.GlobalDevice table
    public class GlobalDevice
    {
        public string AssetTag { get; set; }
        public string Sponsor { get; set; }
        public string StudyId { get; set; }
        public string Depot { get; set; }
        public string DeviceType { get; set; }
        /// <summary>
        /// ReceiptDate is kept as text, unlike the nullable WarrantyExpirationDate, so any date
        /// parsing is left to the reader.
        /// </summary>
        public string ReceiptDate { get; set; }
        public DateTime? WarrantyExpirationDate { get; set; }
        public string IMEI { get; set; }
        public string SerialNumber { get; set; }
        public string DeviceModel { get; set; }

        /// <summary>
        /// Both a single Configuration and a list of Configurations are stored, and nothing here
        /// keeps the two consistent.
        /// </summary>
        public GlobalDeviceConfiguration Configuration { get; set; }

        public List<GlobalDeviceConfiguration> Configurations { get; set; }

        public bool HasConnected { get; set; }

		public Guid Id {
			get;
			set;
		}

		public string Name {
			get;
			set;
		}
	}
}
