using CaltaTro.BusinessRule.Enums;

namespace CaltaTro.BusinessRule.Extensions
{
    public static class IntExtensions
    {
        /// <summary>
        /// Compares a nullable int value to the full value of another object, given the appropriate operator
        /// </summary>
        /// <remarks>Uses the nullable's binary condition for comparisons</remarks>
        /// <param name="left">Left operand of the comparison</param>
        /// <param name="right">Right operand of the comparison (typed object that will internally parsed to match the first one's type)</param>
        /// <param name="operatorType">Operator used in the comparison</param>
        /// <returns>True iff the left variable has a value and the comparison between it and the right variable valid</returns>
        public static bool CompareRuleValue(this int? left, object right, OperatorType operatorType)
        {
            // A null left side gives false for every operator, NotEqual included.
            return left != null && CompareRuleValue(left.Value, right, operatorType);
        }
        
        /// <summary>
        /// Compares an int value to the value of another object, given the appropriate operator
        /// </summary>
        /// <param name="left">Left operand of the comparison</param>
        /// <param name="right">Right operand of the comparison (typed object that will internally parsed to match the first one's type)</param>
        /// <param name="operatorType">Operator used in the comparison</param>
        public static bool CompareRuleValue(this int left, object right, OperatorType operatorType)
        {
            // The right side is read through ToString and must be a whole number within int range.
            // "3.0", 3.5, null or an oversized value give false for every operator.
            if(!int.TryParse(right?.ToString(), out var parsedValue))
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
