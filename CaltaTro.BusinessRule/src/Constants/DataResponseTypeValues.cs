namespace CaltaTro.BusinessRule.Constants
{
    /// <summary>
    /// Internal constants used for value matching by managed SiteLink
    /// </summary>
    public static class DataResponseTypeValues
    {
        /// <summary>
        /// Matched as exact text, so editing a value changes what existing configuration matches.
        /// </summary>
        public const string CurrentEntry = "Current";
        public const string PreviousDaysEntry = "Previous Days";
        public const string PreviousEntry = "Previous Entries";
    }
}
