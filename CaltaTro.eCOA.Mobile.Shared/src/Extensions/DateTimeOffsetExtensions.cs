using System;

namespace CaltaTro.eCOA.Mobile.Shared.Extensions
{
    public static class DateTimeOffsetExtensions
    {
        /// <summary>
        /// The serilization format
        /// </summary>
        public const string SerilizationFormat = "yyyy-MM-dd HH:mm:ss.fffffff zzzz";

        /// <summary>
        /// Serializes the specified date time offset.
        /// </summary>
        /// <param name="dateTimeOffset">The date time offset.</param>
        /// <returns></returns>
        public static string Serialize(this DateTimeOffset dateTimeOffset)
        {
            // Seven fraction digits and the offset keep full tick precision and the zone, unlike
            // the DateTime format.
            return dateTimeOffset.ToString(SerilizationFormat);
        }

        /// <summary>
        /// Serializes the specified date time offset.
        /// </summary>
        /// <param name="dateTimeOffset">The date time offset.</param>
        /// <returns></returns>
        public static string Serialize(this DateTimeOffset? dateTimeOffset)
        {
            // Null stays null rather than becoming an empty string.
            return dateTimeOffset == null ? null : Serialize(dateTimeOffset.Value);
        }
    }
}
