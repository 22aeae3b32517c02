using System;

namespace CaltaTro.BusinessRule.Entities
{
    /// <summary>
    /// Represents the meta information for a column of a Rule Item
    /// </summary>
    public class RuleColumn
    {
        /// <summary>
        /// Determines if the column is hidden or visible on the UI side
        /// </summary>
        public bool IsVisible { get; set; }

        /// <summary>
        /// The type of value this column would hold
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// The column name which acts as an unique identifier for the column dictionary
        /// Refer to RuleItemColumns for all the column names
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The column value that is parsed
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// The min value for a column - Used in input-numeric range for min-max-input
        /// </summary>
        public object Min { get; set; }

        /// <summary>
        /// The max value for the column - Used in input-numeric range for min-max-input in From data/every categories
        /// </summary>
        public object Max { get; set; }
    }
}
