namespace CaltaTro.BusinessRule.Enums
{
    /// <summary>
    /// Defines the type of business rule types that can be executed.
    /// </summary>
    public enum BusinessRuleOperationType
    {
        /// <summary>
        /// Defines a time operation business rule
        /// </summary>
        Time = 1,
        
        /// <summary>
        /// Defines a date operation business rule
        /// </summary>
        Date = 2,

        /// <summary>
        /// Defines an every operation business rule
        /// </summary>
        Every,

        /// <summary>
        /// Defines a days since operation business rule
        /// </summary>
        DaysSince,

        /// <summary>
        /// Defines a time since operation business rule
        /// </summary>
        TimeSince,

        /// <summary>
        /// Defines an information comparison business rule
        /// </summary>
        InformationComparision,

        /// <summary>
        /// Defines a data comparison business rule
        /// </summary>
        DataComparison
    }
}
