/*
 * Json.NET converter, write only, that turns DateTimeOffset values into text in a given time zone
 * and format; JSONHelper.SerializeObject adds it when a time zone is passed in.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json.Converters;
using System;

namespace CaltaTro.eCOA.Mobile.Shared.Helpers
{
	public class JSONCustomDateConverter : DateTimeConverterBase
	{
		TimeZoneInfo _timeZoneInfo;
		string _dateFormat;

		public JSONCustomDateConverter(string dateFormat, TimeZoneInfo timeZoneInfo)
		{
			_dateFormat = dateFormat;
			_timeZoneInfo = timeZoneInfo;
		}

		public override bool CanConvert(Type objectType)
		{
			return (objectType == typeof(DateTimeOffset) ||
				   objectType == typeof(DateTimeOffset?));
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
										JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			DateTimeOffset dtOffset = (DateTimeOffset)value;
			// MinValue is formatted as it is, without conversion, because shifting it into a zone
			// behind UTC would go below the smallest value DateTimeOffset can hold.
			if (dtOffset != DateTimeOffset.MinValue)
			{
				writer.WriteValue(TimeZoneInfo.ConvertTime(dtOffset, _timeZoneInfo).ToString(_dateFormat));
			}
			else
			{
				// if dtOffset MinValue 0001-01-01T00:00:00
				writer.WriteValue(dtOffset.ToString(_dateFormat));
			}
			writer.Flush();
		}
	}
}
