/*
 * Records one questionnaire session for a Patient, optionally by a CareGiver and at a Visit,
 * together with its Answers. Each date is stored as a string column and exposed through an ignored
 * typed property that converts on every get and set using the Serialize and Deserialize extension
 * methods. Sync state comes from DataSyncBase, and review fields sit beside the session times.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Extensions;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
	[Table("DiaryEntry")]
    public class DiaryEntry : DataSyncBase, IDataSyncObject, IAuditRecord, IDisplayText, IDiaryEntry, IVersionable
    {
	    public DiaryEntry()
	    {
		    this.Answers = new List<Answer>();
	    }

		[PrimaryKey]
		public Guid Id { get; set; }

		public Guid? DeviceId { get; set; }

		/// <summary>
		/// The column is named DiaryDate while the mapped property is DiaryDateString, which leaves
		/// the name DiaryDate to the ignored typed property below.
		/// </summary>
		[Column("DiaryDate")]
		public string DiaryDateString { get; set; }

	    /// <summary>
	    /// Not mapped. Reading it parses DiaryDateString each time and setting it replaces that
	    /// string, so the two always agree.
	    /// </summary>
	    [Ignore]
	    public DateTime DiaryDate
	    {
		    get => DiaryDateString.DeserializeDate();
		    set => DiaryDateString = value.Serialize();
	    }

		[Column("StartedTime")]
		public string StartedTimeString { get; set; }

	    /// <summary>
	    /// StartedTime, CompletedTime and TransmittedTime follow the same pattern but keep the
	    /// offset as a DateTimeOffset.
	    /// </summary>
	    [Ignore]
	    public DateTimeOffset StartedTime
	    {
		    get => StartedTimeString.DeserializeDateTimeOffset();
		    set => StartedTimeString = value.Serialize();
	    }

		[Column("CompletedTime")]
		public string CompletedTimeString { get; set; }

	    [Ignore]
	    public DateTimeOffset CompletedTime
	    {
		    get => CompletedTimeString.DeserializeDateTimeOffset();
		    set => CompletedTimeString = value.Serialize();
	    }

		[Column("TransmittedTime")]
		public string TransmittedTimeString { get; set; }

	    [Ignore]
	    public DateTimeOffset TransmittedTime
	    {
		    get => TransmittedTimeString.DeserializeDateTimeOffset();
		    set => TransmittedTimeString = value.Serialize();
	    }

		[SQLiteNetExtensions.Attributes.ForeignKey(typeof(Questionnaire))]
		public Guid QuestionnaireId { get; set; }

		public Guid? UserId { get; set; }

		[SQLiteNetExtensions.Attributes.ForeignKey(typeof(Visit))]
		public Guid? VisitId { get; set; }

		public int DataSourceId { get; set; }

		[SQLiteNetExtensions.Attributes.ForeignKey(typeof(Patient))]
		public Guid PatientId { get; set; }

		[SQLiteNetExtensions.Attributes.ForeignKey(typeof(CareGiver))]
		public Guid? CareGiverId { get; set; }

		public int DiaryStatusId { get; set; }

		public bool Ongoing { get; set; }

        public Guid ConfigurationId { get; set; }

		public Guid? ReviewedByUserid { get; set; }

		[Column("ReviewedDate")]
		public string ReviewedDateString { get; set; }
		/// <summary>
		/// Unlike the other dates this one is nullable, so an entry can have no ReviewedDate.
		/// </summary>
		[Ignore]
		public DateTimeOffset? ReviewedDate
		{
			get => ReviewedDateString.DeserializeNullableDateTimeOffset();
			set => ReviewedDateString = value.Serialize();
		}

		/// <summary>
		/// Ignored by the mapping, so it exists only in memory and is not kept across a save and
		/// reload.
		/// </summary>
		[Ignore]
		public Guid? ReviewQuestionnaireId { get; set; }

		[ManyToOne]
		public virtual Device Device { get; set; }

        /// <summary>
        /// Only Questionnaire and Answers carry cascade options; Device, Patient and Visit are
        /// filled only when relationships are loaded directly.
        /// </summary>
        [ManyToOne(CascadeOperations = CascadeOperation.CascadeRead)]
        public virtual Questionnaire Questionnaire { get; set; }

		[ManyToOne]
		public virtual Patient Patient { get; set; }

		[ManyToOne]
		public virtual Visit Visit { get; set; }

        /// <summary>
        /// Answers are read and inserted by cascade, so a recursive insert with children writes the
        /// entry's answers as well.
        /// </summary>
        [OneToMany(CascadeOperations = CascadeOperation.CascadeRead | CascadeOperation.CascadeInsert)]
        public virtual List<Answer> Answers { get; set; }

		[Ignore]
		public string DiaryDateSummaryTitleText { get; set; }

		/// <summary>
		/// The display text is the in-memory title, so it is null unless code has set
		/// DiaryDateSummaryTitleText.
		/// </summary>
		string IDisplayText.DisplayText => DiaryDateSummaryTitleText;
    }
}
