/*
 * Turns a stored format string into a TimeFormat value. Only the exact text "TwelveHour" gives
 * twelve-hour format. Any other input, including null or unknown text, falls to the default branch
 * and gives twenty-four-hour format.
 */
using CaltaTro.eCOA.Mobile.Shared.Controls.Configurations;

namespace CaltaTro.eCOA.Mobile.Shared.Controls.Enums
{
    public static class TimeFormatExtensions
    {
        public const string TwelveHourFormatString = "TwelveHour";
        public const string TwentyFourHourFormatString = "TwentyFourHour";

        public static TimeFormat GetTimeFormatEnum(this string timeFormatString)
        {
            switch (timeFormatString)
            {
                case TwelveHourFormatString:
                    return TimeFormat.TwelveHour;
                case TwentyFourHourFormatString:
                default:
                    return TimeFormat.TwentyFourHour;
            }
        }
    }
}
