/*
 * Links an AdaptestQuestionId number to one Questionnaire and one Question through two foreign
 * keys, and both navigation properties are read in along with the row by cascade.
 */
using SQLiteNetExtensions.Attributes;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    public class AdaptestQuestion
    {
        public int Id { get; set; }

        /// <summary>
        /// Kept apart from Id, so the row's own key and this number can differ.
        /// </summary>
        public int AdaptestQuestionId { get; set; }

        [SQLiteNetExtensions.Attributes.ForeignKey(typeof(Questionnaire))]
        public System.Guid QuestionnaireId { get; set; }

        [SQLiteNetExtensions.Attributes.ForeignKey(typeof(Question))]
        public System.Guid QuestionId { get; set; }

        [OneToOne(CascadeOperations = CascadeOperation.CascadeRead)]
        public virtual Questionnaire Questionnaire { get; set; }

        [OneToOne(CascadeOperations = CascadeOperation.CascadeRead)]
        public virtual Question Question { get; set; }
    }
}
