using System;
using CaltaTro.BusinessRule.Enums;

namespace CaltaTro.BusinessRule.Extensions
{
    public static class GuidExtensions
    {
        /// <summary>
        /// Compares a nullable Guid value to the full value of another object, given the appropriate operator
        /// </summary>
        /// <remarks>Uses the nullable's binary condition for comparisons</remarks>
        /// <param name="left">Left operand of the comparison</param>
        /// <param name="right">Right operand of the comparison (typed object that will internally parsed to match the first one's type)</param>
        /// <param name="operatorType">Operator used in the comparison</param>
        /// <returns>True iff the left variable has a value and the comparison between it and the right variable valid</returns>
        public static bool CompareRuleValue(this Guid? left, object right, OperatorType operatorType)
        {
            // A null left side gives false for every operator, NotEqual included.
            return left != null && CompareRuleValue(left.Value, right, operatorType);
        }

        /// <summary>
        /// Compares a Guid value to the value of another object, given the appropriate operator
        /// </summary>
        /// <param name="left">Left operand of the comparison</param>
        /// <param name="right">Right operand of the comparison (typed object that will internally parsed to match the first one's type)</param>
        /// <param name="operatorType">Operator used in the comparison</param>
        public static bool CompareRuleValue(this Guid left, object right, OperatorType operatorType)
        {
            // The right side is read through ToString. Anything Guid.TryParse rejects, including
            // null, gives false.
            if(!Guid.TryParse(right?.ToString(), out Guid parsedValue))
            {
                return false;
            }

            var result = false;

            // Only equality is defined for Guids, so GreaterThan, LessThan and any other operator
            // give false.
            switch (operatorType)
            {
                case OperatorType.Equal:
                    result = left == parsedValue;
                    break;
                case OperatorType.NotEqual:
                    result = left != parsedValue;
                    break;
            }

            return result;
        }
    }
}
