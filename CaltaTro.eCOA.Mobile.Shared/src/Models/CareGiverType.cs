/*
 * Describes a caregiver category by TypeName and TranslationKey, and keeps a display name only in
 * memory.
 */
using System;
using SQLite.Net.Attributes;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Interfaces.Config;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    [Table("CareGiverType")]
    public class CareGiverType : IDisplayText, IConfigurationModel
    {
        [PrimaryKey]
        public Guid Id { get; set; }

        public string TypeName { get; set; }

        public string TranslationKey { get; set; }

        /// <summary>
        /// The table mapping ignores this property, so it is null after a database read until code
        /// sets it, and DisplayText returns that null.
        /// </summary>
        [Ignore]
        public string TranslatedName { get; set; }

        string IDisplayText.DisplayText => TranslatedName;
    }
}
