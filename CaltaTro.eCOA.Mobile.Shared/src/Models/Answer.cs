/*
 * Maps the Answer table for SQLite-Net. Each row ties one diary entry and one question to an
 * optional choice, free text, an order and a score, and carries the configuration it was answered
 * under.
 */
using System;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    /// <summary>
    /// One response to a question within a diary entry. Archived answers are kept and synced.
    /// </summary>
    [Table("Answer")]
    public class Answer : DataSyncBase, IDataSyncObject, IAuditRecord, IArchivable, IVersionable, IAnswer
    {
        [PrimaryKey]
        public Guid Id { get; set; }

        [ForeignKey(typeof(Question))]
        public Guid QuestionId { get; set; }

        [ForeignKey(typeof(DiaryEntry))]
        public Guid DiaryEntryId { get; set; }

        /// <summary>
        /// Nullable, so an answer can exist without a choice.
        /// </summary>
        [ForeignKey(typeof(Choice))]
        public Guid? ChoiceId { get; set; }

        public string FreeTextAnswer { get; set; }

        /// <summary>
        /// Nullable, so an answer may have no order.
        /// </summary>
        public int? AnswerOrder { get; set; }

        [ForeignKey(typeof(AnswerScore))]
        public Guid? AnswerScoreId { get; set; }

        /// <summary>
        /// Set when the answer is archived; the row is never removed.
        /// </summary>
        public bool IsArchived { get; set; }

        public Guid ConfigurationId { get; set; }

        [ManyToOne]
        public virtual Question Question { get; set; }

        [ManyToOne]
        public virtual DiaryEntry DiaryEntry { get; set; }

        [ManyToOne]
        public virtual Choice Choice { get; set; }

        /// <summary>
        /// CascadeInsert applies to this relation alone. Inserting an answer with its children also
        /// inserts its AnswerScore, but not its Question, DiaryEntry or Choice.
        /// </summary>
        [ManyToOne(CascadeOperations = CascadeOperation.CascadeInsert)]
        public virtual AnswerScore AnswerScore { get; set; }
    }
}
