/*
 * Labels naming the kinds of information a rule can compare against; the two Subject Status
 * entries differ only by the "(Current)" or "(Previous)" suffix, so matched text must keep those
 * parentheses exactly.
 */
namespace CaltaTro.BusinessRule.Constants
{
    /// <summary>
    /// Internal constants used for value matching by managed SiteLink
    /// </summary>
    public static class InformationResponseTypeValues
    {
        public const string CurrentSubjectStatus = "Subject Status (Current)";
        public const string PreviousSubjectStatus = "Subject Status (Previous)";
        public const string Questionnaire = "Questionnaire";
        public const string SubjectInformation = "Subject Information";
        public const string SubjectVisit = "Subject Visit";
        public const string SiteCountry = "Site Country";
    }
}
