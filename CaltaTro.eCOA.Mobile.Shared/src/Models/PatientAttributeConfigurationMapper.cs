using System;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Interfaces.Config;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    /// <summary>
    /// Ties an attribute configuration to a country, and optionally to a site. SiteId is nullable
    /// and has no ForeignKey attribute, so no site object is attached. The back reference to the
    /// detail has CascadeRead, matching the detail's own list of mappers.
    /// </summary>
    [Table("PatientAttributeConfigurationMapper")]
    public class PatientAttributeConfigurationMapper : DataSyncBase, IConfigurationModel
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [PrimaryKey]
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the patient attribute configuration detail identifier.
        /// </summary>
        /// <value>The patient attribute configuration detail identifier.</value>
        [ForeignKey(typeof(PatientAttributeConfigurationDetail))]
        public Guid PatientAttributeConfigurationDetailId { get; set; }

        /// <summary>
        /// Gets or sets the country identifier.
        /// </summary>
        /// <value>The country identifier.</value>
        [ForeignKey(typeof(Country))]
        public Guid CountryId { get; set; }

        /// <summary>
        /// Gets or sets the site identifier.
        /// </summary>
        /// <value>The site identifier.</value>
        public Guid? SiteId { get; set; }

        /// <summary>
        /// Gets or sets the patient attribute configuration mapper translation key.
        /// </summary>
        /// <value>The patient attribute configuration mapper translation key.</value>
        public string PatientAttributeConfigurationMapperTranslationKey { get; set; }

        /// <summary>
        /// Gets or sets the patient attribute configuration detail.
        /// </summary>
        /// <value>The patient attribute configuration detail.</value>
        [ManyToOne(CascadeOperations = CascadeOperation.CascadeRead)]
        public virtual PatientAttributeConfigurationDetail PatientAttributeConfigurationDetail { get; set; }
    }
}
