namespace CaltaTro.BusinessRule.Exceptions
{
    /// <summary>
    /// Exception type to be thrown if an inclusive flag is null.
    /// </summary>
    /// <remarks>
    /// Inclusive business rules are based on the inclusion criteria of a study, such as subject status expectations
    /// that must be met, etc. In those cases, a non-null value is expected. Any inclusive parameter that is passed as null
    /// to the ExecuteBusinessRule parameter will cause this exception to be thrown.
    /// </remarks>
    public class NullInclusiveFlagException : BusinessRuleException
    {
        private const string ExceptionMessage = "The supplied inclusive flag is null.";

        /// <summary>
        /// The base is built without a message, so this fixed text is supplied by overriding
        /// Message instead.
        /// </summary>
        public override string Message
        {
            get
            {
                return ExceptionMessage;
            }
        }
    }
}
