/*
 * Text labels matching the Was and WasNever members of OperatorType.
 */
namespace CaltaTro.BusinessRule.Constants
{
    public static class ComparisonPreviousStatus
    {
        public const string Was = "Was";
        public const string WasNever = "Was Never";
    }
}
