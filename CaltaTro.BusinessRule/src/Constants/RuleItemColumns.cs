/*
 * Holds the mostly lower-case, hyphenated keys that RuleColumn.Name is compared against when a
 * RuleItem's columns are read or written. Because these are const fields, their text is compiled
 * into every assembly that references them, so changing one means rebuilding those assemblies, and
 * keys already written with the old text stop matching.
 */
namespace CaltaTro.BusinessRule.Constants
{
    /// <summary>
    /// Contains all the constants that represent the column names of a Rule Item. These column names acts as unqiue
    /// identifiers for value parsing from the JSON to the business rule provider and vice-versa
    /// </summary>
    public static class RuleItemColumns
    {
        public const string Alarm = "alarm";
        public const string AttributeChoice = "attribute-choice";
        public const string Comparison = "comparison";
        public const string ComparisonOperator = "comparison-operator";
        /// <summary>
        /// Inside this class the simple name ComparisonPreviousStatus resolves to this constant, so
        /// the ComparisonPreviousStatus class of the same namespace has to be written fully
        /// qualified here.
        /// </summary>
        public const string ComparisonPreviousStatus = "comparison-previous-status";
        public const string ChoiceValue = "choices";
        public const string DateDuration = "date-duration";
        /// <summary>
        /// DateValue's key is the bare "value", while DateOffsetValue is "date-value"; they are two
        /// separate columns.
        /// </summary>
        public const string DateValue = "value";
        public const string DateOffsetValue = "date-value";
        public const string DurationValue = "duration-value";
        public const string DaysSinceEntry = "days-ago-input";
        public const string EveryCategory = "every-category";
        public const string EveryDateQuantity = "every-date-quantity";
        public const string EveryOperator = "every-operator";
        public const string EveryDowOperator = "every-dow-operator";
        public const string EveryDowValue = "every-dow-value";
        public const string ForDuration = "for-duration";
        public const string ForDurationValue = "for-duration-value";
        public const string InfoComparisonType = "information-response-type";
        /// <summary>
        /// Pairs with RuleColumn.Min and RuleColumn.Max, which carry the range bounds for this
        /// column.
        /// </summary>
        public const string NumericValue = "min-max-input";
        public const string PreviousEntry = "previous-entries";
        public const string Question = "questions";
        public const string Questionnaire = "questionnaire";
        public const string QuestionnaireResponseType = "questionnaire-response-type";
        public const string QuestionnaireStatus = "questionnaire-status";
        public const string SiteCountry = "site-country";
        public const string StatusList = "status-list";
        /// <summary>
        /// These keys differ from the labels in InformationResponseTypeValues, e.g.
        /// "subject-information" versus "Subject Information", so the two sets cannot be swapped.
        /// </summary>
        public const string SubjectInformation = "subject-information";
        public const string SubjectInformationSelection = "subject-informationRadio";
        public const string SubCategory = "sub-category";
        public const string TimeDuration = "time-duration";
        public const string TimeValue = "time-value";
        public const string Visit = "visit";
        public const string VisitActiviation = "visit-activation";
        public const string VisitDate = "visit-date";
        public const string VisitStatus = "visit-status";
        public const string For = "for";
    }
}
