/*
 * Maps one answer option of a Question, with its stored Value, optional order, group key and four
 * position floats. It also lists the Answers and input-field results that point back at it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;
using CaltaTro.eCOA.Mobile.Shared.Interfaces.Config;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    [Table("Choice")]
    public class Choice : IChoice
    {
        /// <summary>
        /// Both lists start empty rather than null, so callers can add to them or iterate them
        /// before relationships are loaded.
        /// </summary>
        public Choice()
        {
            Answers = new List<Answer>();
            QuestionInputFieldTypeResults = new List<QuestionInputFieldTypeResult>();
        }

        [PrimaryKey]
        public Guid Id { get; set; }

        [SQLiteNetExtensions.Attributes.ForeignKey(typeof(Question))]
        public Guid QuestionId { get; set; }

        public string OptionTranslationKey { get; set; }

        public float Value { get; set; }

        /// <summary>
        /// Nullable byte, so the order is 0 to 255 or unset.
        /// </summary>
        public byte? Sequence { get; set; }

        public string OptionGroupKey { get; set; }

        public bool ClearOtherResponses { get; set; }

        public float LeftPosition { get; set; }

        public float RightPosition { get; set; }

        public float TopPosition { get; set; }

        public float BottomPosition { get; set; }

        [ManyToOne]
        public virtual Question Question { get; set; }

        [OneToMany]
        public virtual List<Answer> Answers { get; set; }

        /// <summary>
        /// Answers and these results have no cascade options, unlike the cascade reads used on some
        /// other models.
        /// </summary>
        [OneToMany]
        public virtual List<QuestionInputFieldTypeResult> QuestionInputFieldTypeResults { get; set; }

        /// <summary>
        /// SyncVersion and IsDirty are declared here directly rather than inherited from
        /// DataSyncBase, so no constructor sets SyncVersion and it stays at the int default of 0.
        /// </summary>
        public int SyncVersion { get; set; }

        public bool IsDirty { get; set; }

        /// <summary>
        /// ChoiceDisplayText and StudyFileName are ignored by the mapping and exist only in memory.
        /// </summary>
        [Ignore]
        public string ChoiceDisplayText { get; set; }

        [Ignore]
        public string StudyFileName { get; set; }
    }
}
