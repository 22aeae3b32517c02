/*
 * Holds translation keys as string constants, each equal to its own name, so callers pass
 * EResource members instead of literals. Lookups match the exact string, so changing a constant's
 * value changes which translation is found.
 */
namespace CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations
{
    /// <summary>
    /// Translation keys read through GetGlobalizationResource.
    /// </summary>
    public static class EResource
    {
        /// <summary>
        /// The order is alphabetical and carries no meaning.
        /// </summary>
        public const string CreateNewSubject = "CreateNewSubject";
        public const string DeviceAssigned = "DeviceAssigned";
        public const string Invalid = "Invalid";
        public const string MarkAsReviewed = "MarkAsReviewed";
        public const string PleaseSelectSubject = "PleaseSelectSubject";
        public const string Question = "Question";
        public const string QuestionnaireReviewTitle = "QuestionnaireReviewTitle";
        public const string QuestionnaireSummary = "QuestionnaireSummary";
        public const string Response = "Response";
        public const string Score = "Score";
        public const string SubjectAssignment = "SubjectAssignment";
        public const string TotalScore = "TotalScore";
    }
}
