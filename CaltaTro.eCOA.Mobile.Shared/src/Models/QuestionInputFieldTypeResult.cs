/*
 * A SQLite table row mapped through SQLite.Net attributes: the three foreign key ids are the
 * stored columns, and the ManyToOne properties below are navigation objects that
 * SQLiteNetExtensions loads from those ids.
 */
using System;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    /// <summary>
    /// Links a question, and optionally one of its choices, to an input field type result.
    /// </summary>
    [Table("QuestionInputFieldTypeResult")]
    public class QuestionInputFieldTypeResult
    {
        [PrimaryKey]
        public Guid Id { get; set; }

        [ForeignKey(typeof(Question))]
        public Guid QuestionId { get; set; }

        /// <summary>
        /// Nullable, so a row may point at the question without naming a choice, and Choice then
        /// stays null.
        /// </summary>
        [ForeignKey(typeof(Choice))]
        public Guid? ChoiceId { get; set; }

        [ForeignKey(typeof(InputFieldTypeResult))]
        public Guid InputFieldTypeResultId { get; set; }

        public bool DisplayInApp { get; set; }

        public bool SaveInPortal { get; set; }

        [ManyToOne]
        public virtual Choice Choice { get; set; }

        [ManyToOne]
        public virtual InputFieldTypeResult InputFieldTypeResult { get; set; }
    }
}
