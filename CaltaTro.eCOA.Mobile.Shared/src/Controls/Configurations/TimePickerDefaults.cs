/*
 * Time picker defaults: 24-hour format, a range from 00:00 to 23:59 written as braced template
 * strings, and a required answer.
 */
using CaltaTro.eCOA.Mobile.Shared.Controls.Enums;

namespace CaltaTro.eCOA.Mobile.Shared.Controls.Configurations
{
    public struct TimePickerDefaults
    {
        //Configuration Initial definition
        public const TimeFormat timeFormat = TimeFormat.TwentyFourHour;
        public const string minTime = "{{00:00}}";
        public const string maxTime = "{{23:59}}";
        public const bool isRequired = true;
    }
}
