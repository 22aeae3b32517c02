/*
 * Decides whether an execution moment falls inside a repeating window. Counting from a start date,
 * a period of one unit repeats, and each repetition opens a window whose length has its own unit.
 * FindIterationNumber counts the completed periods, GetDurationDate moves dates by a unit amount,
 * and TrimSeconds cuts values to whole minutes so the final inclusive check works at minute
 * precision.
 */
using System;
using NodaTime;
using NodaTime.Extensions;
using CaltaTro.BusinessRule.Enums;

namespace CaltaTro.BusinessRule.Extensions
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Returns false when there is no start date; otherwise the offset's clock time is used as
        /// it stands, without converting it to another zone.
        /// </summary>
        public static bool IsWithinInterval(this DateTime executionDate, DateTimeOffset? startingDate, float periodBeginning, DurationType intervalDurationType, float periodLength, DurationType lengthDurationType, bool hasOnlyDateUnits)
        {
            if (startingDate == null)
            {
                return false;
            }

            return IsWithinInterval(executionDate, startingDate.Value.DateTime, periodBeginning, intervalDurationType, periodLength, lengthDurationType, hasOnlyDateUnits);
        }

        /// <summary>
        /// Example with hasOnlyDateUnits true: start at midnight on day 1, period 7 Days, window 2
        /// Days, execution on day 16 at 10:00; 15 whole days have passed, 15 / 7 floors to
        /// iteration 2, the window opens 14 days after the start at 00:00 on day 15 and closes at
        /// 23:59 on day 16, so the result is true.
        /// </summary>
        public static bool IsWithinInterval(this DateTime executionDate, DateTime startingDate, float fromDurationValue, DurationType fromDuration, float forDurationValue, DurationType forDuration, bool hasOnlyDateUnits)
        {
            int iterationNumber = FindIterationNumber(executionDate, startingDate, fromDurationValue, fromDuration, hasOnlyDateUnits);

            // Iteration 0 means less than one full period has passed since the start, so no window
            // has opened yet.
            if (iterationNumber == 0) return false;

            float intervalDiff = iterationNumber * fromDurationValue;
            var beginningDate = GetDurationDate(startingDate, fromDuration, intervalDiff, hasOnlyDateUnits, false);
            beginningDate = beginningDate.TrimSeconds();

            var endingDate = GetDurationDate(beginningDate, forDuration, forDurationValue, hasOnlyDateUnits, true);
            endingDate = endingDate.TrimSeconds();

            executionDate = executionDate.TrimSeconds();

            bool result = executionDate >= beginningDate && executionDate <= endingDate;
            return result;
        }

        /// <summary>
        /// With trimTimeFromDate the amount is added to midnight of the given day, and an ending
        /// date then loses one minute so it stays inside its last day.
        /// </summary>
        private static DateTime GetDurationDate(DateTime date, DurationType durationType, int durationPeriod, bool trimTimeFromDate, bool isEndingDate)
        {
            var result = date;
            
            if (trimTimeFromDate)
            {
                date = date.Date;
            }
            
            switch (durationType)
            {
                case DurationType.Days:
                    result = date.AddDays(durationPeriod);
                    break;
                case DurationType.Hours:
                    result = date.AddHours(durationPeriod);
                    break;
                case DurationType.Minutes:
                    result = date.AddMinutes(durationPeriod);
                    break;
                case DurationType.Years:
                    result = date.AddYears(durationPeriod);
                    break;
                case DurationType.Months:
                    result = date.AddMonths(durationPeriod);
                    break;
            }

            if (trimTimeFromDate && isEndingDate)
            {
                // end time will be equal to 00:00:00.000 and represtents the start of the next day
                // to avoid that scenario remove one minute
                result = result.AddMinutes(-1);
            }

            return result;
        }
        
        //This is required because of the use of AddDays with floating values. It will be internally casted to an int, but it won't have the same behaviour of the previous method
        private static DateTime GetDurationDate(DateTime date, DurationType durationType, float durationFloat, bool trimTimeFromDate, bool isEndingDate)
        {
            // The amount is floored, so 2.9 Days moves by 2 days and -0.5 moves by -1.
            var durationValue = (int) Math.Floor(durationFloat);
            return GetDurationDate(date, durationType, durationValue, trimTimeFromDate, isEndingDate);
        }

        /// <summary>
        /// Counts whole units of the interval type between start and execution with NodaTime,
        /// dropping any partial unit, then divides by the interval length and floors to get the
        /// completed periods.
        /// </summary>
        private static int FindIterationNumber(DateTime executionDate, DateTime startDate, float fromInterval, DurationType intervalDurationType, bool hasOnlyDateUnits)
        {
            // With only date units the start counts from midnight, so a start at 18:00 has one
            // full day behind it at the next midnight.
            var lStartDate = hasOnlyDateUnits ? startDate.Date.ToLocalDateTime() : startDate.ToLocalDateTime();
            var lExecutionDate = executionDate.ToLocalDateTime();
            
            long period = 0;
            switch (intervalDurationType)
            {
                case DurationType.Days:
                    period = Period.Between(lStartDate, lExecutionDate, PeriodUnits.Days).Days;
                    break;
                case DurationType.Hours:
                    period = Period.Between(lStartDate, lExecutionDate, PeriodUnits.Hours).Hours;
                    break;
                case DurationType.Minutes:
                    period = Period.Between(lStartDate, lExecutionDate, PeriodUnits.Minutes).Minutes;
                    break;
                case DurationType.Years:
                    period = Period.Between(lStartDate, lExecutionDate, PeriodUnits.Years).Years;
                    break;
                case DurationType.Months:
                    period = Period.Between(lStartDate, lExecutionDate, PeriodUnits.Months).Months;
                    break;
            }

            int iterationNumber = (int) Math.Floor(period / fromInterval);

            return iterationNumber;
        }

        public static DateTime TrimSeconds(this DateTime dateTime)
        {
            // Removes every tick beyond the whole minute, so 10:15:42.5 becomes 10:15:00.000.
            return dateTime.AddTicks(-dateTime.Ticks % TimeSpan.TicksPerMinute);
        }
    }
}
