/*
 * Numeric picker defaults, kept as strings: a range of 0 to 99, no mantissa digits, an empty
 * suffix, and a required answer.
 */
namespace CaltaTro.eCOA.Mobile.Shared.Controls.Configurations
{
    public struct NumericPickerDefaults
    {
        //Configuration Initial definition
        public const string minValue = "0";
        public const string maxValue = "99";
        public const string mantissaDigits = "0";
        public const string suffix = "";
        public const bool isRequired = true;
    }
}
