/*
 * Formats a DateTime as a fixed pattern string and cuts a DateTime down to its whole minute.
 */
using System;

namespace CaltaTro.eCOA.Mobile.Shared.Extensions
{
    public static class DateTimeExtensions
    {
        public const string SerilizationFormat = "yyyy-MM-dd HH:mm:ss";

        public static string Serialize(this DateTime dateTime)
        {
            return dateTime.ToString(SerilizationFormat);
        }

        public static DateTime TrimSecondsOffTime(this DateTime dateTime)
        {
            // Subtracts the ticks past the minute, so 10:15:42.5 becomes 10:15:00.
            return dateTime.AddTicks(-(dateTime.Ticks % TimeSpan.TicksPerMinute));
        }
    }
}
