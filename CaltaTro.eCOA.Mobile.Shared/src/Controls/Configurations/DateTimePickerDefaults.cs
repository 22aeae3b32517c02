/*
 * Date-time picker defaults. Unlike the date picker, the max date token has zero offsets from
 * TODAY, and a fixed format string is set.
 */
namespace CaltaTro.eCOA.Mobile.Shared.Controls.Configurations
{
    public struct DateTimePickerDefaults
    {
        //Configuration Initial definition
        public const string minDate = "{{TODAY-0d:0m:100y}}";
        public const string maxDate = "{{TODAY+0d:0m:0y}}";
        public const string culture = "en-US";
        public const string format = "dd/MMMM/yyyy";
        public const bool isRequired = true;
    }
}
