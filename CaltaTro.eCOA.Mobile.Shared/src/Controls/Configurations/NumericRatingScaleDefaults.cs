/*
 * Rating scale defaults kept as integers, unlike the numeric picker's strings: a range of 0 to 10
 * with a required answer.
 */
namespace CaltaTro.eCOA.Mobile.Shared.Controls.Configurations
{
    public struct NumericRatingScaleDefaults
    {
        //Configuration Initial definition
        public const int minValue = 0;
        public const int maxValue = 10;
        public const bool isRequired = true;
    }
}
