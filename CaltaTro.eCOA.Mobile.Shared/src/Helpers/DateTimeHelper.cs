using CommonServiceLocator;
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using TimeZoneConverter;
using CaltaTro.eCOA.Mobile.Shared.Extensions;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.Helpers
{
	/// <summary>
	/// A Helper class containing the key & read date & date time utilities for the system
	/// </summary>
	public static class DateTimeHelper
	{
		const string TimeNowValue = "NOW";
		const string AmValue = "AM";
		const string PmValue = "PM";
		/// <summary>
		/// Matches a wrapped time such as "{{13:00 anything}}"; group 1 is the time, the trailing
		/// text is ignored.
		/// </summary>
		const string SpecificTimeRegex = @"^{{(\d{1,2}:\d{1,2})(.*)}}$";
		const string UnwrappedTimeRegex = @"^(\d{1,2}):(\d{2})$";

		public const string TwelveHourFormat = "hh:mm tt";
		public const string seperator = "-";
		public const string todayValue = "TODAY";
		const string ShortDateFormat = "d/M/yyyy";
		const string FullDateFormat = "d/MMMM/yyyy";

		/// <summary>
		/// The 'device' time zone.  If null, uses the computer's local time-zone unless 'SetTimeZone' is called.
		/// </summary>
		/// <value>The time zone info.</value>
		public static TimeZoneInfo timeZoneInfo { get; set; }

		/// <summary>
		/// Sets the time zone used to calculate the 'current time' in the user's time zone
		/// </summary>
		/// <param name="ianaTimeZone">Iana time zone.</param>
		public static void SetTimeZone(String ianaTimeZone)
		{
			// Null or empty falls back to the device's local zone; an unknown key leaves
			// timeZoneInfo null, which later conversions also treat as local.
			timeZoneInfo = string.IsNullOrEmpty(ianaTimeZone) ? TimeZoneInfo.Local : GetTimeZoneInfo(ianaTimeZone);
		}

		/// <summary>
		/// Retrieves a valid TimeZoneInfo from an IANA time-zone key
		/// </summary>
		/// <returns>The time zone info.</returns>
		/// <param name="timeZone">Time zone.</param>
		public static TimeZoneInfo GetTimeZoneInfo(String timeZone)
		{
			var loggingService = ServiceLocator.Current.GetInstance<ILoggingService>();

			// Stays null when the key cannot be resolved; both failure paths log and return null
			// rather than throw.
			TimeZoneInfo timeZoneInfo = null;
			try
			{
				timeZoneInfo = TZConvert.GetTimeZoneInfo(timeZone);
			}
			catch (TimeZoneNotFoundException tzInfoError)
			{
				loggingService.SendErrorLog(tzInfoError, nameof(GetTimeZoneInfo), nameof(DateTimeHelper), timeZone + " is invalid");
			}
			catch (Exception tzInfoError)
			{
				loggingService.SendErrorLog(tzInfoError, nameof(GetTimeZoneInfo), nameof(DateTimeHelper), timeZone + " is not supported");
			}

			return timeZoneInfo;
		}

		/// <summary>
		/// Converts a 'day-month-year' date string value to DateTime.  Returns null if the value does not have three parts.
		/// </summary>
		/// <returns>The date time.</returns>
		/// <param name="value">Value.</param>
		public static DateTime? ConvertStringToDateTime(string value)
		{
			DateTime? result;
			result = null;
			// Expects "day-month-year", e.g. "5-3-2021" gives 5 March 2021. A non-numeric part
			// throws FormatException, and an out-of-range day or month throws from the DateTime
			// constructor.
			string[] values = Regex.Split(value, seperator);

			if (values.Count() == 3)
			{
				result = new DateTime(int.Parse(values[2]), int.Parse(values[1]), int.Parse(values[0]));
			}

			return result;
		}

		/// <summary>
		/// Determines if a time string refers to the 'current' time (aka 'Now')
		/// </summary>
		/// <returns><c>true</c>, if value is current time was timed, <c>false</c> otherwise.</returns>
		/// <param name="timeString">Time string.</param>
		public static bool TimeValueIsRelativePoint(this string timeString)
		{
			return timeString.Contains(TimeNowValue);
		}

		/// <summary>
		/// Determines if a date string refers to the 'current' date (aka 'Today')
		/// </summary>
		/// <returns><c>true</c>, if value is current date was timed, <c>false</c> otherwise.</returns>
		/// <param name="dateString">Date string.</param>
		public static bool DateValueIsCurrentDay(this string dateString)
		{
			return dateString.Contains(todayValue);
		}

		public static string ReplaceTodayWithDate(this string dateString, DateTimeOffset date, string dateFormat)
		{
			return dateString.Replace(todayValue, date.ToString(dateFormat));
		}

		/// <summary>
		/// Converts a time string to a constrained 'TimeSpan'
		/// </summary>
		/// <returns>The TimeSpan.</returns>
		/// <param name="timeString">Time string.</param>
		public static TimeSpan ToTime(this string timeString)
		{
			// The current time in the device zone is the fallback for empty or unparseable input.
			DateTime result = GetLocalTimeByTimeZone(DateTime.Now);
			TimeSpan timeValue = result.TimeOfDay;

			if (string.IsNullOrEmpty(timeString))
			{
				return timeValue;
			}

			//12 hour time
			if (timeString.Contains(AmValue) || timeString.Contains(PmValue))
			{
				if (DateTime.TryParseExact(timeString, TwelveHourFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime time12Hour))
				{
					timeValue = time12Hour.TimeOfDay;
				}
			}
			else if (timeString.Contains(TimeNowValue))    //NOW(+/-)00h:00m
			{
				// Example: "{{NOW+1h:30m}}" at 10:00 gives 11:30. The hour may be up to 29, but
				// TimeSpan.Hours wraps 24 or more, so "NOW+25h:00m" adds only 1 hour.
				string timeNowRegex = @"^{{NOW(\+|-)([0-2]?[0-9])h:([0-5]?[0-9])m}}$";
				Match timeMatch = Regex.Match(timeString, timeNowRegex);

				if (timeMatch.Success && timeMatch.Groups.Count == 4)
				{
					GroupCollection timeMatchGroup = timeMatch.Groups;
					bool AddingTime = (timeMatchGroup[1].Value == "-") ? false : true;

					if (int.TryParse(timeMatchGroup[2].Value, out int hourValue)
						&& int.TryParse(timeMatchGroup[3].Value, out int minValue))
					{
						var timeSpanValue = new TimeSpan(hourValue, minValue, 0);
						// Offsets are applied to the full DateTime, so crossing midnight changes
						// the date and the DateTime ClipToBounds then returns the day's min or
						// max.
						result = result.AddHours(AddingTime ? timeSpanValue.Hours : timeSpanValue.Hours * -1);
						result = result.AddMinutes(AddingTime ? timeSpanValue.Minutes : timeSpanValue.Minutes * -1);

						//Clip the result between the default lower and upper bounds
						timeValue = result.ClipToBounds();
					}
				}
			}
			else if (Regex.Match(timeString, UnwrappedTimeRegex).Success &&
				DateTime.TryParse(timeString, out DateTime wrappedResult)) //It's just a time string like '13:00' or '01:01'.  There are no PM/AM or '{{}}' values wrapping it like {{13:00 NOW+ 5 minutes}}, so convert to timeSpan and clip
			{
				timeValue = wrappedResult.TimeOfDay.ClipToBounds();
			}
			else if (Regex.Match(timeString, SpecificTimeRegex).Success)
			{
				Match timeMatch = Regex.Match(timeString, SpecificTimeRegex);

				if (timeMatch.Success && (timeMatch.Groups.Count == 2 || timeMatch.Groups.Count == 3))
				{
					if (DateTime.TryParse(timeMatch.Groups[1].Value, out DateTime specificResult))
					{
						timeValue = specificResult.TimeOfDay.ClipToBounds();
					}
				}
			}
			return timeValue;
		}

		/// <summary>
		/// Converts a date string to a constrained & appropriate 'DateTime'.
		/// </summary>
		/// <returns>The DateTime.</returns>
		/// <param name="dateString">Date string.</param>
		public static DateTime ToDate(this string dateString)
		{
			DateTime result = GetLocalTimeByTimeZone(DateTime.Now).Date;

			if (string.IsNullOrEmpty(dateString))
			{
				return result;
			}

			// Groups: 1 = base date or TODAY, 2 = month part, 3 = sign, 4 = days, 5 = months, 6 =
			// years. One sign applies to all three amounts, e.g. "{{TODAY+1d:0m:0y}}" is tomorrow.
			string dateOperationRegex = @"^{{(TODAY|(?:\d?\d\/)?((?:[0-1]?\d)|(?:January|February|March|April|May|June|July|August|September|October|November|December))?(?:\/)?(?:\d{4})?)(\+|-)(\d{1,3})d:(\d{1,3})m:(\d{1,3})y}}$";
			Match dateMatch = Regex.Match(dateString, dateOperationRegex);

			if (dateMatch.Success && dateMatch.Groups.Count == 7)
			{
				GroupCollection dateMatchGroup = dateMatch.Groups;
				string datePortion = dateMatchGroup[1].Value;

				if (datePortion != todayValue)
				{
					// A numeric month selects "d/M/yyyy", for example 5/3/2021; a month name
					// selects "d/MMMM/yyyy", for example 5/March/2021.
					string datePortionFormat = dateMatchGroup[2].Value.ContainsNumbers() ? ShortDateFormat : FullDateFormat;
					if (DateTime.TryParseExact(datePortion, datePortionFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime specificDate))
					{
						result = specificDate;
					}
					else
					{
						// An unparseable base date returns today without applying any offset.
						return result; //nuthin we could do w/this expression.
					}
				}

				var sign = (dateMatchGroup[3].Value == "-") ? false : true;

				// Months are added before days and days before years, and the order matters at
				// month ends: 31 January plus 1 month and 1 day gives 29 February in 2024, but
				// adding the day first gives 1 March.
				if (int.TryParse(dateMatchGroup[5].Value, out int monthsValue) && monthsValue != 0)
				{
					monthsValue = sign ? monthsValue : monthsValue * -1;
					result = result.AddMonths(monthsValue);
				}

				if (int.TryParse(dateMatchGroup[4].Value, out int daysValue) && daysValue != 0)
				{
					daysValue = sign ? daysValue : daysValue * -1;
					result = result.AddDays(daysValue);
				}

				if (int.TryParse(dateMatchGroup[6].Value, out int yearsValue) && yearsValue != 0)
				{
					yearsValue = sign ? yearsValue : yearsValue * -1;
					result = result.AddYears(yearsValue);
				}
			}

			//For 'today' or an invalid string this is still today.
			return result;
		}

		/// <summary>
		/// Any date before today in the device zone clips to the minimum and any date after today
		/// clips to the maximum. A zero maximum means 23:59, so a maximum of exactly midnight
		/// cannot be requested.
		/// </summary>
		public static TimeSpan ClipToBounds(this DateTime dateTime, TimeSpan minTime = default(TimeSpan), TimeSpan maxTime = default(TimeSpan))
		{
			maxTime = maxTime == TimeSpan.Zero ? new TimeSpan(23, 59, 00) : maxTime;

			if ((dateTime.Date < GetLocalTimeByTimeZone(DateTime.Now).Date) || (dateTime.TimeOfDay <= minTime))
			{
				return minTime;
			}

			if ((dateTime.Date > GetLocalTimeByTimeZone(DateTime.Now).Date) || dateTime.TimeOfDay >= maxTime)
			{
				return maxTime;
			}

			return dateTime.TimeOfDay;
		}

		/// <summary>
		/// Checks for enrolled date & replaces the string
		/// </summary>
		/// <returns>The for enrolled date.</returns>
		/// <param name="dateString">Date string.</param>
		/// <param name="dateFormat">Date format.</param>
		public static string CheckForEnrolledDate(this string dateString, DateTimeOffset enrolledDate, string dateFormat = "dd/MM/yyyy")
		{
			if (!string.IsNullOrEmpty(dateString) && dateString.Contains("EnrolledDate"))
			{
				dateString = dateString.Replace("EnrolledDate", enrolledDate.ToString(dateFormat, CultureInfo.InvariantCulture));
			}

			return dateString;
		}

		/// <summary>
		/// Restricts a time from the bounds (allowing 'full' day and entire day as default entries, but all allowing for lower/upper bounds (allowing for 'min' and/or 'max' time for things like an Hour/Min time question)
		/// </summary>
		/// <returns>The to bounds.</returns>
		/// <param name="time">Time.</param>
		/// <param name="minTime">Minimum time.</param>
		/// <param name="maxTime">Max time.</param>
		public static TimeSpan ClipToBounds(this TimeSpan time, TimeSpan minTime = default(TimeSpan), TimeSpan maxTime = default(TimeSpan))
		{
			maxTime = maxTime == TimeSpan.Zero ? new TimeSpan(23, 59, 00) : maxTime;

			// Negative times become the minimum. A span of one day or more becomes the maximum
			// even when it lies below it.
			time = (time <= TimeSpan.Zero || time <= minTime) ? minTime : time;
			return (time >= maxTime || time.Days > 0) ? maxTime : time;
		}

		/// <summary>
		/// Adjusts a 'date' to be between a min and a max date
		/// </summary>
		/// <returns>The to bounds.</returns>
		/// <param name="date">Date.</param>
		/// <param name="minDate">Minimum date.</param>
		/// <param name="maxDate">Max date.</param>
		public static DateTime ClipToBounds(this DateTime date,
			DateTime minDate,
			DateTime maxDate)
		{
			// Assumes minDate <= maxDate; otherwise maxDate wins for every input.
			var result = (date < minDate) ? minDate : date;

			return (result > maxDate) ? maxDate : result;
		}

		public static string GetLocalDateTimeString(this DateTime dateTime, CultureInfo culture, string dateTimeSeparator = "|")
		{
			// Output shape example: "05-Mar-2021 | 14:30" with the culture's short time pattern.
			DateTime localTime = TimeZoneInfo.ConvertTime(dateTime, timeZoneInfo ?? TimeZoneInfo.Local);

			return localTime.ToString("dd-MMM-yyyy", culture) + " " + dateTimeSeparator + " " + localTime.ToString(culture.DateTimeFormat.ShortTimePattern, culture);
		}

		public static DateTime GetLocalTimeByTimeZone(this DateTime date)
		{
			return TimeZoneInfo.ConvertTime(date, timeZoneInfo ?? TimeZoneInfo.Local);
		}

		public static DateTimeOffset GetLocalTimeByTimeZone(this DateTimeOffset date)
		{
			return TimeZoneInfo.ConvertTime(date, timeZoneInfo ?? TimeZoneInfo.Local);
		}
	}
}
