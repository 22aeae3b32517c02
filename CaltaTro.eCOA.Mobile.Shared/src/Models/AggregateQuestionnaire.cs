/*
 * Extends Questionnaire with a Status string and nothing else.
 */
namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    public class AggregateQuestionnaire : Questionnaire
    {
        public string Status { get; set; }
    }
}
