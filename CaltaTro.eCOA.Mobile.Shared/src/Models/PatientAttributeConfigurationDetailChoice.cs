using System;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Interfaces.Config;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    /// <summary>
    /// One selectable option of an attribute. TranslationKey is stored. Text is [Ignore] and exists
    /// only in memory. The back reference to the attribute detail has no cascade, so recursive
    /// reads do not descend into it.
    /// </summary>
    [Table("PatientAttributeConfigurationDetailChoice")]
    public class PatientAttributeConfigurationDetailChoice : DataSyncBase, IConfigurationModel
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
        public Guid PatientAttributeConfigurationDetailId { get; set; }

        /// <summary>
        /// Gets or sets the translation key.
        /// </summary>
        /// <value>The translation key.</value>
        public string TranslationKey { get; set; }

        /// <summary>
        /// Gets or sets the display order.
        /// </summary>
        /// <value>The display order.</value>
        public int DisplayOrder { get; set; }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The text.</value>
        [Ignore]
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets the patient attribute configuration detail.
        /// </summary>
        /// <value>The patient attribute configuration detail.</value>
        [ManyToOne]
        public virtual PatientAttributeConfigurationDetail PatientAttributeConfigurationDetail { get; set; }
    }
}
