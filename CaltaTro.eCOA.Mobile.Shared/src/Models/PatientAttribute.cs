/*
 * Maps the PatientAttribute table. Each row holds one patient's value for one attribute
 * definition.
 */
using System;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    /// <summary>
    /// A patient's value for one configured attribute, kept as text.
    /// </summary>
    [Table("PatientAttribute")]
    public class PatientAttribute : DataSyncBase, IDataSyncObject, IAuditRecord, IPatientAttribute
    {
        [PrimaryKey]
        public Guid Id { get; set; }

        [ForeignKey(typeof(Patient))]
        public Guid PatientId { get; set; }

        /// <summary>
        /// Ties the row to its PatientAttributeConfigurationDetail definition, which is loaded
        /// through the ManyToOne relation below.
        /// </summary>
        [ForeignKey(typeof(PatientAttributeConfigurationDetail))]
        public Guid PatientAttributeConfigurationDetailId { get; set; }

        /// <summary>
        /// Kept as text whatever the attribute's kind, so any other form must be parsed by the
        /// caller.
        /// </summary>
        public string AttributeValue { get; set; }

        [ManyToOne]
        public virtual PatientAttributeConfigurationDetail PatientAttributeConfigurationDetail { get; set; }
    }
}
