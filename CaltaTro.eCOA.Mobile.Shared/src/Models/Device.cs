/*
 * Maps the Device table. The hardware identifiers are kept as text, and the site and patient ids
 * are nullable.
 */
using System;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    /// <summary>
    /// This device, linked to its site and, once assigned, to a patient.
    /// </summary>
    [Table("Device")]
    public class Device : DataSyncBase, IDataSyncObject, IAuditRecord
    {
        [PrimaryKey]
        public Guid Id { get; set; }

        public string AssetTag { get; set; }

        public string IMEI1 { get; set; }

        public string IMEI2 { get; set; }

        public string MACAddress { get; set; }

        public string SerialNumber { get; set; }

        /// <summary>
        /// Null while no patient is assigned.
        /// </summary>
        [ForeignKey(typeof(Patient))]
        public Guid? PatientId { get; set; }

        /// <summary>
        /// Only Site is mapped as a related object; the patient is held by its id alone.
        /// </summary>
        [ForeignKey(typeof(Site))]
        public Guid? SiteId { get; set; }

        public DateTime? LastSyncDate { get; set; }

        [ManyToOne]
        public virtual Site Site { get; set; }
    }
}
