/*
 * Date picker format choices and default settings. The min and max date defaults are template
 * strings built on a TODAY token. The defaults also set the culture to en-US and mark the answer
 * as required.
 */
namespace CaltaTro.eCOA.Mobile.Shared.Controls.Configurations
{
    public enum DateFormat
    {
        DDMMMMYYYY,//Day MonthName Year
        MMMMYYYY,//MonthName Year
        MMMM,//MonthName
        YYYY//Year
    }

    public struct DatePickerDefaults
    {
        //Configuration Initial definition
        public const DateFormat dateFormat = DateFormat.DDMMMMYYYY;
        public const string minDate = "{{TODAY-0d:0m:100y}}";
        public const string maxDate = "{{TODAY+0d:0m:100y}}";
        public const string culture = "en-US";
        public const bool isRequired = true;
    }
}
