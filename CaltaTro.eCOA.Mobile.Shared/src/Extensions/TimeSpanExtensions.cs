/*
 * Keeps only the hours and minutes, so days, seconds and milliseconds are dropped: 1.02:30:45
 * becomes 02:30:00.
 */
using System;

namespace CaltaTro.eCOA.Mobile.Shared.Extensions
{
    public static class TimeSpanExtensions
    {
        public static TimeSpan TrimSecondsOffTime(this TimeSpan timeSpan)
        {
            var newTime = new TimeSpan(timeSpan.Hours, timeSpan.Minutes, seconds: 0);
            return newTime;
        }
    }
}
