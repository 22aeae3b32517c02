/*
 * SQLite join row linking a visit to a questionnaire, with an optional sequence, a review flag and
 * an optional review questionnaire. SQLite-Net Extensions fills the ManyToOne properties from the
 * foreign-key Guids.
 */
using System;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    [Table("VisitQuestionnaire")]
    public class VisitQuestionnaire
    {
        [ForeignKey(typeof(Questionnaire))]
        public Guid QuestionnaireId { get; set; }
        [ForeignKey(typeof(Visit))]
        public Guid VisitId { get; set; }
        public int? Sequence { get; set; }
        public bool RequiresReview { get; set; }

        [ForeignKey(typeof(Questionnaire))]
        public virtual Guid? ReviewQuestionnaireId { get; set; }

        /// <summary>
        /// Configuration for a Questionnaire
        /// </summary>
        [ManyToOne(CascadeOperations = CascadeOperation.CascadeRead)]
        public Questionnaire Questionnaire { get; set; }

        /// <summary>
        /// Configuration for a Visit
        /// </summary>
        [ManyToOne]
        public Visit Visit { get; set; }

        /// <summary>
        /// Configuration for a Questionnaire
        /// </summary>
        [ManyToOne("ReviewQuestionnaireId")]
        public Questionnaire ReviewQuestionnaire { get; set; }
    }
}
