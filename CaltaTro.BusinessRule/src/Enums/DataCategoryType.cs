namespace CaltaTro.BusinessRule.Enums
{
    /// <summary>
    /// Defines the type of data categories that can be configured as part of a business rule
    /// </summary>
    public enum DataCategoryType
    {
        /// <summary>
        /// Defines the Subject Information data category type
        /// </summary>
        SubjectInformation = 0,

        /// <summary>
        /// Defines the Subject Visit Date data category type
        /// </summary>
        SubjectVisitDate = 1,

        /// <summary>
        /// Defines the Subject Visit Activation data category type
        /// </summary>
        SubjectVisitActivation = 2,

        /// <summary>
        /// Defines the Questionnaire Completion data category type
        /// </summary>
        LastQuestionnaireCompletion = 3,

        /// <summary>
        /// Defines the Last Alarm data category type
        /// </summary>
        LastAlarm = 4
    }
}
