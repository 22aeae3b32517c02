namespace CaltaTro.BusinessRule.Enums
{
    /// <summary>
    /// Defines the types of durations available to be configured as part of a business rule, for example, "X days ago" or "X minutes ago"
    /// </summary>
    public enum DurationType
    {
        /// <summary>
        /// Defines a duration in years
        /// </summary>
        Years = 0,

        /// <summary>
        /// Defines a duration in months
        /// </summary>
        Months = 1,

        /// <summary>
        /// Defines a duration in days
        /// </summary>
        Days = 2,

        /// <summary>
        /// Defines a duration in hours
        /// </summary>
        Hours = 3,

        /// <summary>
        /// Defines a duration in minutes
        /// </summary>
        Minutes = 4,

        /// <summary>
        /// Defines a duration in seconds
        /// </summary>
        Seconds = 5
    }
}
