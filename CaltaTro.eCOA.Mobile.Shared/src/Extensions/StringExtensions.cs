/*
 * String helpers for digit detection, length bounds, character replacement in markup, and
 * exact-format date parsing. The parsers never throw on bad input: they return null or the type's
 * default instead.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using CaltaTro.eCOA.Mobile.Shared.Resx;

namespace CaltaTro.eCOA.Mobile.Shared.Extensions
{
    public static class StringExtensions
    {
        private const string NumericRegexPattern = @"\d+";
        public static bool ContainsNumbers(this string value)
        {
            // True when any digit appears anywhere, so "a1b" is true. Null or whitespace gives
            // false.
            return !string.IsNullOrWhiteSpace(value) && Regex.Match(value, NumericRegexPattern).Success;
        }

        public static bool TextLengthIsValid(this string value, int? minCharLength, int? maxCharLength)
        {
            var result = true;

            // Blank or whitespace text always passes, whatever the bounds.
            if (string.IsNullOrWhiteSpace(value))
            {
                return result;
            }

            // A missing bound defaults to the text's own length, so that side always passes. With
            // min 3 and no max, "ab" fails because 2 is less than 3.
            if (!minCharLength.HasValue)
            {
                minCharLength = value.Length;
            }

            if (!maxCharLength.HasValue)
            {
                maxCharLength = value.Length;
            }

            result = value.Length >= minCharLength && value.Length <= maxCharLength;
            return result;
        }

        /// <summary>
        /// Replaces unescaped html with escaped html (e.g. " is not valid, and needs to be escaped as &quot; in XML)
        /// </summary>
        public static string ReplaceUnescapedHtml(this string html)
        {
            StringBuilder stringBuilder = new StringBuilder(html);

            // Only the curly quotes become &quot; and the en dash becomes a hyphen. Straight
            // quotes and other characters are left as they are.
            stringBuilder.Replace("“", "&quot;");
            stringBuilder.Replace("”", "&quot;");
            stringBuilder.Replace("–", "-");
            return stringBuilder.ToString();
        }

        public static DateTimeOffset? DeserializeNullableDateTimeOffset(this string dateTimeOffsetString)
        {
            DateTimeOffset? result = null;

            // The string has to match exactly, with seven fraction digits and an offset such as
            // "+02:00". Anything else yields null.
            if (DateTimeOffset.TryParseExact(dateTimeOffsetString, "yyyy-MM-dd HH:mm:ss.fffffff zzzz", AppResources.Culture, System.Globalization.DateTimeStyles.None, out var parsedResult))
            {
                result = parsedResult;
            }

            return result;
        }

        public static DateTimeOffset DeserializeDateTimeOffset(this string dateTimeOffsetString)
        {
            // A failed parse returns default(DateTimeOffset), not an error.
            return dateTimeOffsetString.DeserializeNullableDateTimeOffset().GetValueOrDefault();
        }

        public static DateTime DeserializeDate(this string dateTimeString)
        {
            DateTimeOffset? result = null;

            // This format has no offset, and only the calendar date from DateTime is returned. A
            // failed parse returns default(DateTime).
            if (DateTimeOffset.TryParseExact(dateTimeString, "yyyy-MM-dd HH:mm:ss", AppResources.Culture, System.Globalization.DateTimeStyles.None, out var parsedResult))
            {
                result = parsedResult;
            }

            return !result.HasValue ? default : result.GetValueOrDefault().DateTime.Date;
        }
    }
}
