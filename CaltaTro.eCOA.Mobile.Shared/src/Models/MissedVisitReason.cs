using System;
using SQLite.Net.Attributes;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    /// <summary>
    /// One selectable reason for a missed visit. DisplayText is a mapped column here, unlike the
    /// [Ignore]d DisplayText on PatientVisit, so it is stored with the row.
    /// </summary>
    [Table("MissedVisitReason")]
    public class MissedVisitReason : IDisplayText
    {
        #region Properties

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [PrimaryKey]
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the translation key.
        /// </summary>
        /// <value>The translation key.</value>
        public string TranslationKey { get; set; }

        /// <summary>
        /// Gets or sets the display text.
        /// </summary>
        /// <value>The display text.</value>
        public string DisplayText { get; set; }

        #endregion
    }
}
