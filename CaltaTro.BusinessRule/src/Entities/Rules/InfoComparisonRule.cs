using CaltaTro.BusinessRule.Enums;
using CaltaTro.BusinessRule.Interfaces;

namespace CaltaTro.BusinessRule.Entities.Rules
{
    /// <summary>
    /// Defines an information comparison business rule
    /// </summary>
    /// <seealso cref="IOperationItem"/>
    public class InfoComparisonRule : IOperationItem
    {
        /// <summary>
        /// InformationResponseType must equal an InformationResponseTypeValues string exactly,
        /// including spaces and parentheses.
        /// </summary>
        public string InformationResponseType { get; set; }
        public object OperatorCategory { get; set; }
        public OperatorType Operator { get; set; }
        public object OperationValue { get; set; }
    }
}
