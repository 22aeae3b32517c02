/*
 * Copies a DateTime's fields, to the second, into a Java Calendar in the device's default time
 * zone, subtracting 1 from the month because Java months start at 0.
 */
using System;
using Java.Util;

namespace CaltaTro.eCOA.Droid.Classes
{
    public static class DateTimeToCalendarExtension
    {
        public static Calendar ToCalendar(this DateTime dateTime)
        {
            var c = Calendar.GetInstance(Java.Util.TimeZone.Default);
            c.Set(dateTime.Year, dateTime.Month - 1, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);

            return c;
        }
    }
}
