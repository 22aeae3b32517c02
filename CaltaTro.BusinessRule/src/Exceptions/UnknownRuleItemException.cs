namespace CaltaTro.BusinessRule.Exceptions
{
    /// <summary>
    /// Exception type to be thrown if a rule item is unknown while parsing a business rule.
    /// </summary>
    /// <seealso cref="BusinessRuleException"/>
    public class UnknownRuleItemException : BusinessRuleException
    {
        private readonly string unknownRuleItem;

        public UnknownRuleItemException(string ruleItem)
        {
            unknownRuleItem = ruleItem;
        }

        public override string Message
        {
            get
            {
                // A null rule item leaves the message ending after "for ", since concatenating
                // null adds nothing.
                return "No rule defined for " + unknownRuleItem;
            }
        }
    }
}
