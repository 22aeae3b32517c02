/*
 * Turns rule value strings into DateTime values and compares dates for the business rules. Time
 * strings resolve to today at a time of day, date strings resolve to a base date shifted by day,
 * month and year modifiers, and CheckForEnrolledDate fills the EnrolledDate token before date
 * parsing. Every parsed value is based on the local clock at call time.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using CaltaTro.BusinessRule.Enums;

namespace CaltaTro.BusinessRule.Helpers
{
    public static class DateTimeHelper
    {
        /* {{NOW}}
         * Refers to the timestamp of execution request.
         * 
         * {{HH:mm}}
         * Refers to a specified time within the day.
         * HH: 0-23
         * mm: 0-59
         * 
         * {{d/MMMM/yyyy+000d:000m:000y}}
         * Refers to a full or partial date with a modifier.
         * dd: 1-31
         * MMMM: (Full name of month)
         * MM: 0-12
         * yyyy: 0-9999
         * +/-000d days
         * +/-000m months
         * +/-000y years
         */
        private const string NowValue = "{{NOW}}";
        private const string TimeValueRegex = "^{{(\\d{1,2}):(\\d{1,2})}}$";
        /// <summary>
        /// Full month name read with the invariant culture, so only a day, a month written like
        /// March and a four-digit year parse.
        /// </summary>
        private const string FullDateFormat = "d/MMMM/yyyy";

        public static DateTime? ParseTimeValue(string value)
        {
            if (value == NowValue)
            {
                var nowValue = DateTime.Now;
                // Rebuilt from the date plus hour and minute so seconds and smaller parts are
                // dropped, e.g. 14:37:52 gives today at 14:37:00.
                return nowValue.Date.AddHours(nowValue.Hour).AddMinutes(nowValue.Minute);
            }

            DateTime? dateValue = null;

            // Anything that is neither {{NOW}} nor a {{H:m}} pattern returns null.
            Match timeMatch = Regex.Match(value, TimeValueRegex);
            if (timeMatch.Success && timeMatch.Groups.Count == 3)
            {
                var hours = int.Parse(timeMatch.Groups[1].Value);
                var minutes = int.Parse(timeMatch.Groups[2].Value);
                dateValue = DateTime.Now.Date.AddHours(hours).AddMinutes(minutes);
            }

            return dateValue;
        }

        /// <summary>
        /// Tries a three-part {{h:m:s}} value first and then falls back to ParseTimeValue, so
        /// {{NOW}} and {{HH:mm}} are accepted too.
        /// </summary>
        public static DateTime? ParseDurationValue(string value)
        {
            var durationRegex = @"^{{(\d{1,2}):(\d{1,2}):(\d{1,2})}}$";
            Match durationMatch = Regex.Match(value, durationRegex);

            if (durationMatch.Success && durationMatch.Groups.Count == 4)
            {
                var hours = int.Parse(durationMatch.Groups[1].Value);
                var minutes = int.Parse(durationMatch.Groups[2].Value);
                var seconds = int.Parse(durationMatch.Groups[3].Value);
                var result = DateTime.Now.Date.AddHours(hours).AddMinutes(minutes).AddSeconds(seconds);
                return result;
            }

            return ParseTimeValue(value);
        }

        /// <summary>
        /// Unlike the time parsers this returns a value on every path: empty, unmatched or
        /// unparseable input all give today at midnight.
        /// </summary>
        public static DateTime? ParseDateValue(string dateString)
        {
            var dateValue = DateTime.Now.Date;

            if (string.IsNullOrEmpty(dateString))
            {
                return dateValue;
            }

            // Group 1 is TODAY or a date part with optional day, month number or name and year;
            // group 2 is the month part nested inside it, which is why the sign and the day, month
            // and year modifiers are groups 3 to 6.
            var dateRegex = @"^{{(TODAY|(?:\d?\d\/)?((?:[0-1]?\d)|(?:January|February|March|April|May|June|July|August|September|October|November|December))?(?:\/)?(?:\d{4})?)(\+|-)(\d{1,3})d:(\d{1,3})m:(\d{1,3})y}}$";
            Match dateMatch = Regex.Match(dateString, dateRegex);

            if (!(dateMatch.Success && dateMatch.Groups.Count == 7))
            {
                return dateValue;
            }

            var groups = dateMatch.Groups;

            var dateGroup = groups[1].Value;
            // A date part must parse as d/MMMM/yyyy; a numeric month or a missing year fails and
            // gives today without modifiers.
            if (dateGroup != "TODAY")
            {
                if (DateTime.TryParseExact(dateGroup, FullDateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var parsedDate))
                {
                    dateValue = parsedDate;
                }
                else
                {
                    return dateValue;
                }
            }


            var operatorGroup = groups[3].Value;
            // One sign applies to all three modifiers, so {{TODAY-001d:002m:000y}} moves back two
            // months and then back one day.
            var isNegative = operatorGroup == "-";
            
            var modifierDays = groups[4].Value;
            var modifierMonths = groups[5].Value;
            var modifierYears = groups[6].Value;

            // Months are applied before days and years last, and a zero modifier is skipped.
            if (int.TryParse(modifierMonths, out var monthValue))
            {
                if (monthValue != 0)
                {
                    monthValue = isNegative ? (int)monthValue * -1 : (int)monthValue;
                    dateValue = dateValue.AddMonths(monthValue);    
                }
            }

            if (int.TryParse(modifierDays, out var dayValue))
            {
                if (dayValue != 0)
                {
                    dayValue = isNegative ? (int)dayValue * -1 : (int)dayValue;
                    dateValue = dateValue.AddDays(dayValue);
                }
            }

            if (int.TryParse(modifierYears, out var yearValue))
            {
                if (yearValue != 0)
                {
                    yearValue = isNegative ? (int)yearValue * -1 : (int)yearValue;
                    dateValue = dateValue.AddYears(yearValue);
                }
            }

            return dateValue;
        }

        /// <summary>
        /// Returns null for a missing date; otherwise the offset's clock time is shifted by the
        /// unit amount, and an unlisted unit leaves it unshifted.
        /// </summary>
        public static DateTime? BuildComparisonDate(DateTimeOffset? date, DurationType durationType, int durationValue)
        {
            if (!date.HasValue) return null;
            
            DateTime ret = date.Value.DateTime;

            switch (durationType)
            {
                case DurationType.Years:
                    ret = ret.AddYears(durationValue);
                    break;
                case DurationType.Months:
                    ret = ret.AddMonths(durationValue);
                    break;
                case DurationType.Days:
                    ret = ret.AddDays(durationValue);
                    break;
                case DurationType.Hours:
                    ret = ret.AddHours(durationValue);
                    break;
                case DurationType.Minutes:
                    ret = ret.AddMinutes(durationValue);
                    break;
                case DurationType.Seconds:
                    ret = ret.AddSeconds(durationValue);
                    break;
            }

            return ret;
        }

        /// <summary>
        /// False when either side is null, for NotEqual too. With dateOnly the time of day is
        /// ignored, so 09:00 and 17:00 on the same day are Equal.
        /// </summary>
        public static bool CompareDateValues(DateTime? comparisonDateTime, DateTime? ruleDateTime, OperatorType operatorType, bool dateOnly = false)
        {
            if (comparisonDateTime == null || ruleDateTime == null)
            {
                return false;
            }

            var result = false;

            var compareResult = dateOnly ? comparisonDateTime.Value.Date.CompareTo(ruleDateTime.Value.Date) : comparisonDateTime.Value.CompareTo(ruleDateTime.Value);

            switch (operatorType)
            {
                case OperatorType.Equal:
                    result = compareResult == 0;
                    break;
                case OperatorType.GreaterThan:
                    result = compareResult == 1;
                    break;
                case OperatorType.LessThan:
                    result = compareResult == -1;
                    break;
                case OperatorType.NotEqual:
                    result = compareResult != 0;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Replaces the EnrolledDate token with the enrolled date written with the invariant
        /// culture in the given format, by default a two-digit day, full month name and four-digit
        /// year.
        /// </summary>
        public static string CheckForEnrolledDate(this string dateString, DateTimeOffset? enrolledDate, string dateFormat = "dd/MMMM/yyyy")
        {
            if (!string.IsNullOrEmpty(dateString) && dateString.Contains("EnrolledDate"))
            {
                // With no enrolled date the token is removed, so {{EnrolledDate+005d:000m:000y}}
                // becomes {{+005d:000m:000y}}, which ParseDateValue reads as today without
                // modifiers.
                dateString = dateString.Replace("EnrolledDate", enrolledDate?.ToString(dateFormat, System.Globalization.CultureInfo.InvariantCulture));
            }

            return dateString;
        }
    }
}
