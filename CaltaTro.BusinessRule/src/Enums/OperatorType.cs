namespace CaltaTro.BusinessRule.Enums
{
    /// <summary>
    /// Defines a set of operator types that can be used as part of a comparison business rule.
    /// </summary>
    public enum OperatorType
    {
        /// <summary>
        /// Defines operator for equality checking
        /// </summary>
        Equal = 0,

        /// <summary>
        /// Defines operator for non-equality checking
        /// </summary>
        NotEqual = 1,

        /// <summary>
        /// Defines operator for greater than arithmetic comparison
        /// </summary>
        GreaterThan = 2,

        /// <summary>
        /// Defines operator for less than arithmetic comparison
        /// </summary>
        LessThan = 3,

        /// <summary>
        /// Defines operator for greater than or equal arithmetic comparison
        /// </summary>
        GreaterThanOrEqual = 4,

        /// <summary>
        /// Defines operator for less than or equal arithmetic comparison
        /// </summary>
        LessThanOrEqual = 5,
        /// <summary>
        /// Was and WasNever have no spelling in ConvertToOperatorType. CompareRuleValue returns
        /// false for them, as it does for every operator other than Equal and NotEqual.
        /// </summary>
        Was = 6,
        WasNever = 7,
        CurrentQuestionnaireStatus = Was,
        NotCurrentQuestionnaireStatus = WasNever
    }
}
