using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Extensions;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    /// <summary>
    /// Patient row. PatientNumber is limited to 10 and Notes to 150 only in the generated schema,
    /// because SQLite itself does not enforce declared lengths. RowId is [Ignore] and never stored.
    /// The child lists start empty, so a patient read without children shows zero items rather than
    /// null. None of them has CascadeRead, so recursive reads do not descend into them.
    /// </summary>
    [Table("Patient")]
    public class Patient : DiaryTakerBase, IPatient, IAuditRecord
    {
        /// <summary>
        /// Gets or sets the patient number.
        /// </summary>
        /// <value>The patient number.</value>
        [MaxLength(10)]
        public string PatientNumber { get; set; }

        /// <summary>
        /// Gets or sets the cohort identifier.
        /// </summary>
        /// <value>The cohort identifier.</value>
        public int? CohortId { get; set; }

        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        /// <value>The notes.</value>
        [MaxLength(150)]
        public string Notes { get; set; }

        /// <summary>
        /// Gets or sets the row identifier.
        /// </summary>
        /// <value>The row identifier.</value>
        [Ignore]
        public int RowId { get; set; }

        /// <summary>
        /// Gets or sets the enrolled date string.
        /// </summary>
        /// <value>The enrolled date string.</value>
        [Column("EnrolledDate")]
        public string EnrolledDateString { get; set; }
        /// <summary>
        /// Gets or sets the enrolled date.
        /// </summary>
        /// <value>The enrolled date.</value>
        [Ignore]
        public DateTimeOffset EnrolledDate 
        {
            // Parsed again from the stored text on every get; nothing is cached.
            get
            {
                return EnrolledDateString.DeserializeDateTimeOffset();
            }
            set
            {
                // This is where the date is formatted for storage. Anything assigned straight to
                // EnrolledDateString must already be in the form DeserializeDateTimeOffset reads.
                EnrolledDateString = value.Serialize();
            }
        }

        /// <summary>
        /// Gets or sets the language identifier.
        /// </summary>
        /// <value>The language identifier.</value>
        [ForeignKey(typeof(Language))]
        public Guid LanguageId { get; set; }

        /// <summary>
        /// Gets or sets the patient status type identifier.
        /// </summary>
        /// <value>The patient status type identifier.</value>
        public int PatientStatusTypeId { get; set; }

        /// <summary>
        /// Gets or sets the site identifier.
        /// </summary>
        /// <value>The site identifier.</value>
        [ForeignKey(typeof(Site))]
        public Guid SiteId { get; set; }

        /// <summary>
        /// Gets or sets the configuration identifier.
        /// </summary>
        /// <value>The configuration identifier.</value>
        public Guid ConfigurationId { get; set; }

        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        /// <value>The language.</value>
        [ManyToOne]
        public virtual Language Language { get; set; }

        /// <summary>
        /// Gets or sets the site.
        /// </summary>
        /// <value>The site.</value>
        [ManyToOne]
        public virtual Site Site { get; set; }

        /// <summary>
        /// Gets or sets the diary entries.
        /// </summary>
        /// <value>The diary entries.</value>
        [OneToMany]
        public virtual List<DiaryEntry> DiaryEntries { get; set; } = new List<DiaryEntry>();

        /// <summary>
        /// Gets or sets the patient visits.
        /// </summary>
        /// <value>The patient visits.</value>
        [OneToMany]
        public virtual List<PatientVisit> PatientVisits { get; set; } = new List<PatientVisit>();

        /// <summary>
        /// Gets or sets the devices.
        /// </summary>
        /// <value>The devices.</value>
        [OneToMany]
        public virtual List<Device> Devices { get; set; } = new List<Device>();

        /// <summary>
        /// Gets or sets the patient attributes.
        /// </summary>
        /// <value>The patient attributes.</value>
        [OneToMany]
        public virtual List<PatientAttribute> PatientAttributes { get; set; } = new List<PatientAttribute>();

        /// <summary>
        /// Gets or sets the care givers.
        /// </summary>
        /// <value>The care givers.</value>
        [OneToMany]
        public virtual List<CareGiver> CareGivers { get; set; } = new List<CareGiver>();
    }
}
