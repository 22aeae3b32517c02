/*
 * Stores a caregiver row that belongs to one Patient and inherits its Guid key, PIN and lockout
 * fields from DiaryTakerBase. An optional CareGiverType is read in with the row by cascade.
 */
using System;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    [Table("CareGiver")]
    public class CareGiver : DiaryTakerBase, IDataSyncObject, IDisplayText, IAuditRecord
    {
        [SQLiteNetExtensions.Attributes.ForeignKey(typeof(Patient))]
        public Guid PatientId { get; set; }

        /// <summary>
        /// Nullable, so a caregiver may have no type, and in that case nothing is read into the
        /// CareGiverType navigation.
        /// </summary>
        [SQLiteNetExtensions.Attributes.ForeignKey(typeof(CareGiverType))]
        public Guid? CareGiverTypeId { get; set; }

        public string Initials { get; set; }

        [OneToOne(CascadeOperations = CascadeOperation.CascadeRead)]
        public virtual CareGiverType CareGiverType { get; set; }

        [ManyToOne]
        public virtual Patient Patient { get; set; }

        /// <summary>
        /// Returns null when CareGiverType is not set or not loaded.
        /// </summary>
        string IDisplayText.DisplayText => CareGiverType?.TranslatedName;
    }
}
