using System;
using System.Globalization;
using System.Linq;
using CaltaTro.BusinessRule.Enums;

namespace CaltaTro.BusinessRule.Extensions
{
    /// <summary>
    /// Extension methods for Strings.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// defines the format all date values will be parsed into
        /// </summary>
        private const string DateFormat = "dd/MMMM/yyyy";

        /// <summary>
        /// defines the delimiter of dates
        /// </summary>
        private const Char Delimeter = '/';

        /// <summary>
        /// Attempts to parse a date value from an attribute. Attributes may
        /// have different date formats. This method will as gracefully as possible
        /// attempt to return a full date based on the format.
        /// </summary>
        /// <param name="attributeValue">The attribute date string to transform</param>
        /// <returns>A valid date or null</returns>
        public static DateTime? ParseAttributeDateValue(this string attributeValue)
        {
            // Returns null when the input is null or cannot be parsed after padding; the method
            // never throws.
            DateTime? parsedDate = null;

            //Handle scenarios where the attribute may only be a
            //year or potentially month and year
            int? delimeterCount = attributeValue?.ToCharArray()?.Count(c => c == Delimeter);

            // The delimiter count is null for a null input, so neither branch pads it. Padding
            // turns "2019" into "01/January/2019" and "March/2019" into "01/March/2019". The month
            // must be a full English name, so "03/2019" stays unparsed.
            if (delimeterCount == 0)
            {
                attributeValue = $"01/January/{attributeValue}";
            }
            else if (delimeterCount == 1)
            {
                attributeValue = $"01/{attributeValue}";
            }

            //Attempt to parse the date
            if (DateTime.TryParseExact(attributeValue, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime tempDate))
            {
                parsedDate = tempDate;
            }


            return parsedDate;
        }

        /// <summary>
        /// Compare two strings against each other.
        /// </summary>
        /// <param name="left">First string to compare</param>
        /// <param name="right">Second item to compare against, type will match the DataResponseType of the rule (<see cref="CaltaTro.BusinessRule.Constants.DataResponseTypeValues"/>) and will be string or Guid respectively</param>
        /// <param name="operatorType">An enum value specifying the comparison; equals or not equal</param>
        /// <returns>True if the rule comparison is valid</returns>
        public static bool CompareRuleValue(this string left, object right, OperatorType operatorType)
        {
            // either left or right is empty - return false.
            if (String.IsNullOrWhiteSpace(left) || String.IsNullOrWhiteSpace(right?.ToString()))
            {
                // Blank text on either side gives false even for NotEqual, so "not equal to
                // nothing" is never true.
                return false;
            }
            
            // compare the strings by value (case insensitive)
            var result = false;
            // The right value is compared through ToString, so a Guid matches its string form in
            // any letter case.
            var compareResult = left.Equals(right.ToString(), StringComparison.InvariantCultureIgnoreCase);

            // Any operator other than Equal or NotEqual leaves the result false.
            switch(operatorType)
            {
                case OperatorType.Equal:
                    result = compareResult;
                    break;
                case OperatorType.NotEqual:
                    result = !compareResult;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Converts a string such as 'Sun', 'Mon',... 'Sat' into a System.DayOfWeek type.
        /// </summary>
        /// <param name="value">The string representation of the dayofweek</param>
        /// <returns>The System.DayOfWeek type or defaults to Saturday</returns>
        public static DayOfWeek ConvertToDayOfWeekType(this string value)
        {
            // Matching is exact and case-sensitive against the lowercase constants. "Mon", null or
            // any unknown text falls through to Saturday.
            switch (value)
            {
                case Constants.DaysOfWeek.Sunday: return DayOfWeek.Sunday;
                case Constants.DaysOfWeek.Monday: return DayOfWeek.Monday;
                case Constants.DaysOfWeek.Tuesday: return DayOfWeek.Tuesday;
                case Constants.DaysOfWeek.Wednesday: return DayOfWeek.Wednesday;
                case Constants.DaysOfWeek.Thursday: return DayOfWeek.Thursday;
                case Constants.DaysOfWeek.Friday: return DayOfWeek.Friday;
                case Constants.DaysOfWeek.Saturday:
                default: return DayOfWeek.Saturday;
            }
        }

        /// <summary>
        /// Converts a string value into its respective operator type.
        /// </summary>
        /// <param name="operatorValue">The string value of the operator</param>
        /// <returns>The operator enum value</returns>
        public static OperatorType ConvertToOperatorType(this string operatorValue)
        {
            // Only these four exact, case-sensitive spellings are accepted. Null and every other
            // text, including the or-equal and Was forms, throw ArgumentException.
            switch (operatorValue)
            {
                case "Greater Than": return OperatorType.GreaterThan;
                case "Less Than": return OperatorType.LessThan;
                case "Equal": return OperatorType.Equal;
                case "Not Equal": return OperatorType.NotEqual;
                default: throw new ArgumentException("Invalid operator type");
            }
        }
    }
}
