namespace CaltaTro.BusinessRule.Constants
{
    /// <summary>
    /// Contains the constants that refers to a specific rule entity as per the JSON/UI standards for
    /// value parsing to and from the UI/JSON
    /// </summary>
    public static class RuleEntity
    {
        /// <summary>
        /// These are the entity names used in rule JSON. They mix styles (camelCase "daysSince",
        /// short "info" and "data"), so match them literally.
        /// </summary>
        public const string Time = "time";
        public const string Date = "date";
        public const string DaysSince = "daysSince";
        public const string Every = "every";
        public const string TimeSince = "timeSince";
        public const string InformationComparison = "info";
        public const string DataComparison = "data";
    }
}
