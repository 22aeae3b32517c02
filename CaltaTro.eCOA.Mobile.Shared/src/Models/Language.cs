using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;
using CaltaTro.eCOA.Mobile.Shared.Interfaces.Config;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    /// <summary>
    /// One language the app can show. SQLite.Net builds rows through the public parameterless
    /// constructor. Only SiteLanguages has CascadeRead, so recursive reads descend into it but not
    /// into the resources or patients.
    /// </summary>
    [Table("Language")]
    public class Language : IConfigurationModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:CaltaTro.eCOA.Mobile.Shared.Models.Language"/> class.
        /// </summary>
        public Language ()
        {
            // Only this list is created up front. Patients and SiteLanguages stay null until they
            // are assigned or loaded with children, so callers must check them before enumerating.
            ASPNET_GLOBALIZATION_RESOURCES = new List<ASPNET_GLOBALIZATION_RESOURCES> ();
        }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [PrimaryKey]
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the name of the culture.
        /// </summary>
        /// <value>The name of the culture.</value>
        public string CultureName { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the name of the display.
        /// </summary>
        /// <value>The name of the display.</value>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the last update.
        /// </summary>
        /// <value>The last update.</value>
        public DateTime? LastUpdate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="T:CaltaTro.eCOA.Mobile.Shared.Models.Language"/> is right to left.
        /// </summary>
        /// <value><c>true</c> if this <see cref="T:CaltaTro.eCOA.Mobile.Shared.Models.Language"/> is right to left; otherwise, <c>false</c>.</value>
        public bool IsRightToLeft { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="T:CaltaTro.eCOA.Mobile.Shared.Models.Language"/> is default.
        /// </summary>
        /// <value><c>true</c> if this <see cref="T:CaltaTro.eCOA.Mobile.Shared.Models.Language"/> is default; otherwise, <c>false</c>.</value>
        public bool IsDefault { get; set; }

        /// <summary>
        /// Gets or sets the aspnet globalization resources.
        /// </summary>
        /// <value>The aspnet globalization resources.</value>
        [OneToMany]
        public virtual List<ASPNET_GLOBALIZATION_RESOURCES> ASPNET_GLOBALIZATION_RESOURCES { get; set; }

        /// <summary>
        /// Gets or sets the patients.
        /// </summary>
        /// <value>The patients.</value>
        [OneToMany]
        public virtual List<Patient> Patients { get; set; }

        /// <summary>
        /// Gets or sets the site languages.
        /// </summary>
        /// <value>The site languages.</value>
        [OneToMany(CascadeOperations = CascadeOperation.CascadeRead)]
        public virtual List<SiteLanguage> SiteLanguages { get; set; }
    }
}
