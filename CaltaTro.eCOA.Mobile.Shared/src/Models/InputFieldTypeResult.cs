using System;
using SQLite.Net.Attributes;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    /// <summary>
    /// A result that an input field type (such as the spirometer) produces.
    /// </summary>
    [Table("InputFieldTypeResult")]
    public class InputFieldTypeResult
    {
        [PrimaryKey]
        public Guid Id { get; set; }

        /// <summary>
        /// The name of the device result property this field takes its value from.
        /// </summary>
        public string Description { get; set; }

        public string ResultCode { get; set; }

        public string UnitOfMeasure { get; set; }

        /// <summary>
        /// True for a patient attribute handed to the device rather than a result read from it.
        /// </summary>
        public bool? IsPatientAttribute { get; set; }

        public Guid? PatientAttributeConfigurationDetailId { get; set; }
    }
}
