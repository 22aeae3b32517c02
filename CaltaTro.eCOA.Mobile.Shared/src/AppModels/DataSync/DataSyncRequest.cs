using System;
using System.Collections.Generic;

namespace CaltaTro.eCOA.Mobile.Shared.AppModels.DataSync
{
    /// <summary>
    /// The object sent to the server to sync client data: the device, and per table its rows and
    /// its audit rows.
    /// </summary>
    public class DataSyncRequest
    {
        public Guid DeviceId { get; set; }

        public Guid DeviceTypeId { get; set; }

        public Guid? SiteId { get; set; }

        public Guid? PatientId { get; set; }

        public string AssetTag { get; set; }

        public string SoftwareVersion { get; set; }

        public string ConfigurationVersion { get; set; }

        public List<SyncRequestTableRows> ClientEntries { get; set; } = new List<SyncRequestTableRows>();

        public List<SyncRequestTableRows> AuditEntries { get; set; } = new List<SyncRequestTableRows>();
    }
}
