namespace CaltaTro.BusinessRule.Enums
{
    /// <summary>
    /// Defines different categories that apply when using the "every" operator type within a business rule.
    /// </summary>
    public enum EveryCategoryType
    {
        /// <summary>
        /// Defines a recurrence of days (such as "every 3 days")
        /// </summary>
        Day = 0,

        /// <summary>
        /// Defines a recurrence of times (such as "every 60 minutes")
        /// </summary>
        Time = 1,

        /// <summary>
        /// Defines a recurrence of day of the week (such as every Monday)
        /// </summary>
        DayOfWeek = 2,
        DateOnly = Day,
        Template = Time
    }
}
