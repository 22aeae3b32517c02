using System.Globalization;
using CaltaTro.BusinessRule.Enums;

namespace CaltaTro.BusinessRule.Extensions
{
    public static class DoubleExtensions
    {
        /// <summary>
        /// Compares a double value to the value of another object, given the appropriate operator
        /// </summary>
        /// <param name="left">Left operand of the comparison</param>
        /// <param name="right">Right operand of the comparison (typed object that will internally parsed to match the first one's type)</param>
        /// <param name="operatorType">Operator used in the comparison</param>
        public static bool CompareRuleValue(this double left, object right, OperatorType operatorType)
        {
            // The right side is read through ToString and parsed with a dot decimal separator,
            // whatever the device culture. A null or non-numeric value gives false for every
            // operator, NotEqual included.
            if(!double.TryParse(right?.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out double parsedValue))
            {
                return false;
            }

            var result = false;

            // Operators not listed give false.
            switch (operatorType)
            {
                case OperatorType.Equal:
                    result = left == parsedValue;
                    break;
                case OperatorType.NotEqual:
                    result = left != parsedValue;
                    break;
                case OperatorType.GreaterThan:
                    result = left > parsedValue;
                    break;
                case OperatorType.LessThan:
                    result = left < parsedValue;
                    break;
            }

            return result;
        }
    }
}
