/*
 * Maps a table of translation resources, each row a ResourceKey and ResourceValue grouped by
 * ResourceObj and tied to one Language through LanguageId.
 */
using System;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    [Table("ASPNET_GLOBALIZATION_RESOURCES")]
    public class ASPNET_GLOBALIZATION_RESOURCES
    {
        public string ResourceObj { get; set; }

        public string ResourceKey { get; set; }

        public string ResourceValue { get; set; }

        public string Notes { get; set; }

        /// <summary>
        /// LanguageId is the stored key, and the Language property at the end is filled from it
        /// only when relationships are loaded.
        /// </summary>
        [SQLiteNetExtensions.Attributes.ForeignKey(typeof(Language))]
        public Guid LanguageId { get; set; }

        public string Category { get; set; }

        /// <summary>
        /// Nullable, so this flag holds true, false or unset.
        /// </summary>
        public bool? PatientFacing { get; set; }

        public string Source { get; set; }

        [ManyToOne]
        public virtual Language Language { get; set; }
    }
}
