using System;
using System.Collections.Generic;

namespace CaltaTro.BusinessRule.Entities
{
    /// <summary>
    /// Represents the Rule item containing all meta info for the business rules. 
    /// This holds all the configured properties that acts as an intermediate object between
    /// JSON & Provider, and Provider & UI
    /// </summary>
    public class RuleItem
    {
        /// <summary>
        /// Unique identifier for the rule
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// The info/data/time etc entities
        /// </summary>
        public string Entity { get; set; }

        /// <summary>
        /// AND/OR
        /// </summary>
        public string Condition { get; set; }

        /// <summary>
        /// The list of all Rule columns associated with selection of entity/condition
        /// </summary>
        public List<RuleColumn> Columns { get; set; } = new List<RuleColumn>();

        /// <summary>
        /// The sub items for nested rules
        /// </summary>
        public List<RuleItem> Rules { get; set; } = new List<RuleItem>();
    }
}
