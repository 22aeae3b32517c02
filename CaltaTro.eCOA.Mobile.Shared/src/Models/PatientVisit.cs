using System;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;
using CaltaTro.BusinessRule.Entities;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Extensions;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    /// <summary>
    /// A patient's visit. VisitDate, ProjectedDate and ActivationDate are stored as text in columns
    /// of those names and reached through wrapper properties. SystemDate is a plain DateTime?
    /// column. IsNextScheduled and DisplayText are [Ignore] and never stored.
    /// </summary>
    [Table("PatientVisit")]
    public class PatientVisit : DataSyncBase, IAuditRecord, IPatientVisit, IDisplayText, IVersionable
    {
        /// <summary>
        /// SQLite.Net uses this parameterless constructor when reading rows. It sets nothing, so
        /// every field keeps its default until assigned.
        /// </summary>
        public PatientVisit()
        {
            
        }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [PrimaryKey]
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the visit reason identifier.
        /// </summary>
        /// <value>The visit reason identifier.</value>
        public int? VisitReasonID { get; set; }

        /// <summary>
        /// Gets or sets the visit date string.
        /// </summary>
        /// <value>The visit date string.</value>
        [Column("VisitDate")]
        public string VisitDateString { get; set; }

        /// <summary>
        /// Gets or sets the visit date.
        /// </summary>
        /// <value>The visit date.</value>
        [Ignore]
        public DateTimeOffset? VisitDate 
        {
            get
            { 
                // Uses the nullable reader, unlike ProjectedDate, so this property can return
                // null. It is parsed again on every get.
                return VisitDateString.DeserializeNullableDateTimeOffset();
            }
            set
            {
                // Anything written straight to VisitDateString skips this formatting, so it must
                // already be in the form the reader expects.
                VisitDateString = value.Serialize();
            }
        }

        /// <summary>
        /// Gets or sets the projected date string.
        /// </summary>
        /// <value>The projected date string.</value>
        [Column("ProjectedDate")]
        public string ProjectedDateString { get; set; }

        /// <summary>
        /// Gets or sets the projected date.
        /// </summary>
        /// <value>The projected date.</value>
        [Ignore]
        public DateTimeOffset ProjectedDate
        {
            get
            {
                // ProjectedDate is not nullable, so callers always receive a value, unlike
                // VisitDate and ActivationDate.
                return ProjectedDateString.DeserializeDateTimeOffset();
            }
            set
            {
                ProjectedDateString = value.Serialize();
            }
        }

        /// <summary>
        /// Gets or sets the system date.
        /// </summary>
        /// <value>The system date.</value>
        public DateTime? SystemDate { get; set; }

        /// <summary>
        /// Gets or sets the activation date string.
        /// </summary>
        /// <value>The activation date string.</value>
        [Column("ActivationDate")]
        public string ActivationDateString { get; set; }

        /// <summary>
        /// Gets or sets the activation date.
        /// </summary>
        /// <value>The activate date.</value>
        [Ignore]
        public DateTimeOffset? ActivationDate
        {
            get
            {
                // Nullable like VisitDate, and also parsed again from the column text on each get.
                return ActivationDateString.DeserializeNullableDateTimeOffset();
            }
            set
            {
                // This is where ActivationDate is formatted for storage. Direct writes to
                // ActivationDateString bypass it.
                ActivationDateString = value.Serialize();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="T:CaltaTro.eCOA.Mobile.Shared.Models.PatientVisit"/> outside visit window.
        /// </summary>
        /// <value><c>true</c> if outside visit window; otherwise, <c>false</c>.</value>
        public bool OutsideVisitWindow { get; set; }

        /// <summary>
        /// Gets or sets the unscheduled visit order.
        /// </summary>
        /// <value>The unscheduled visit order.</value>
        public int? UnscheduledVisitOrder { get; set; }

        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        /// <value>The notes.</value>
        [MaxLength(150)]
        public string Notes { get; set; }

        /// <summary>
        /// Gets or sets the missed visit reason.
        /// </summary>
        /// <value>The missed visit reason.</value>
        [ManyToOne]
        public virtual MissedVisitReason MissedVisitReason { get; set; }

        /// <summary>
        /// Gets or sets the missed visit reason identifier.
        /// </summary>
        /// <value>The missed visit reason identifier.</value>
        [ForeignKey(typeof(MissedVisitReason))]
        public Guid? MissedVisitReasonId { get; set; }

        /// <summary>
        /// Gets or sets the patient identifier.
        /// </summary>
        /// <value>The patient identifier.</value>
        [ForeignKey(typeof(Patient))]
        public Guid PatientId { get; set; }
        
        /// <summary>
        /// Gets or sets the patient visit status type identifier.
        /// </summary>
        /// <value>The patient visit status type identifier.</value>
        public int PatientVisitStatusTypeId { get; set; }

        /// <summary>
        /// Gets or sets the visit identifier.
        /// </summary>
        /// <value>The visit identifier.</value>
        [ForeignKey(typeof(Visit))]
        public Guid VisitId { get; set; }

        /// <summary>
        /// Gets or sets the configuration identifier.
        /// </summary>
        /// <value>The configuration identifier.</value>
        public Guid ConfigurationId { get; set; }

        /// <summary>
        /// Gets or sets the visit.
        /// </summary>
        /// <value>The visit.</value>
        [ManyToOne(CascadeOperations = CascadeOperation.CascadeRead)]
        public virtual Visit Visit { get; set; }

        /// <summary>
        /// Gets or sets the patient.
        /// </summary>
        /// <value>The patient.</value>
        [ManyToOne]
        public virtual Patient Patient { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="T:CaltaTro.eCOA.Mobile.Shared.Models.PatientVisit"/> is next scheduled.
        /// </summary>
        /// <value><c>true</c> if is next scheduled; otherwise, <c>false</c>.</value>
        [Ignore]
        public bool IsNextScheduled { get; set; }

        /// <summary>
        /// Gets or sets the display text.
        /// </summary>
        /// <value>The display text.</value>
        [Ignore]
        public string DisplayText { get; set; }
    }
}
