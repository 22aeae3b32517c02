namespace CaltaTro.BusinessRule.Constants
{
    /// <summary>
    /// Defines a set of string constants to represent days of the week
    /// </summary>
    public static class DaysOfWeek
    {
        /// <summary>
        /// Lowercase three-letter forms. ConvertToDayOfWeekType matches them case-sensitively and
        /// maps anything else to Saturday.
        /// </summary>
        public const string Sunday = "sun";
        public const string Monday = "mon";
        public const string Tuesday = "tue";
        public const string Wednesday = "wed";
        public const string Thursday = "thu";
        public const string Friday = "fri";
        public const string Saturday = "sat";
    }
}
