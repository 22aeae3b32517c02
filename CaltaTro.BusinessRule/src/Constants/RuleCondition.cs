namespace CaltaTro.BusinessRule.Constants
{
    /// <summary>
    /// Contains the constants that refer to a specific condition of the rule, e.g., and and or
    /// </summary>
    public static class RuleCondition
    {
        /// <summary>
        /// Lowercase; Condition values on groups and rule items are expected in this exact form.
        /// </summary>
        public const string And = "and";
        public const string Or = "or";
    }
}
