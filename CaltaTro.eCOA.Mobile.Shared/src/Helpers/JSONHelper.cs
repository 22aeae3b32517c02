using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;


namespace CaltaTro.eCOA.Mobile.Shared.Helpers
{
	public static class JSONHelper
	{
		const string JsonConverterDateTimeFormat = "yyyy-MM-dd HH:mm:ss.fffffff zzz";

		/// <summary>
		/// Serializes using the global setup we have for Json.
		/// </summary>
		/// <returns>The object.</returns>
		/// <param name="data">Data.</param>
		/// <param name="formatting">Formatting.</param>
		/// <param name="jsonSerializerSettings">Json serializer settings.</param>
		/// <param name="timeZoneInfo">Time zone info.</param>
		public static string SerializeObject(dynamic data, Formatting formatting = Formatting.None,
			JsonSerializerSettings jsonSerializerSettings = null, TimeZoneInfo timeZoneInfo = null)
		{
			string result = null;
			// Caller-supplied settings are used unchanged, so timeZoneInfo is ignored whenever
			// settings are passed.
			if (jsonSerializerSettings == null)
			{
				jsonSerializerSettings = jsonSerializerSettings ?? new JsonSerializerSettings
				{
					DateFormatHandling = DateFormatHandling.IsoDateFormat,
					DateTimeZoneHandling = DateTimeZoneHandling.RoundtripKind,
					DateParseHandling = DateParseHandling.DateTimeOffset,
					PreserveReferencesHandling = PreserveReferencesHandling.All,
					ReferenceLoopHandling = ReferenceLoopHandling.Ignore
				};
				if (timeZoneInfo != null)
				{
					// The custom converter writes DateTimeOffset values in the device zone in the
					// format "yyyy-MM-dd HH:mm:ss.fffffff zzz".
					jsonSerializerSettings.Converters = new List<JsonConverter> { new JSONCustomDateConverter(JsonConverterDateTimeFormat, timeZoneInfo) };
				}
			}
			// A null object returns null rather than the JSON text "null".
			if (data != null)
			{
				result = JsonConvert.SerializeObject(data, formatting, jsonSerializerSettings);
			}
			return result;
		}

		/// <summary>
		/// Deserializes a json string into the basic object type T
		/// </summary>
		/// <returns>The object.</returns>
		/// <param name="data">Data.</param>
		/// <typeparam name="T">The 1st type parameter.</typeparam>
		public static T DeserializeObject<T>(string data)
		{
			T result = default(T);
			// Null, empty or whitespace input returns default(T) instead of throwing.
			if (!string.IsNullOrWhiteSpace(data))
			{
				result = JsonConvert.DeserializeObject<T>(data);
			}
			return result;
		}

		/// <summary>
		/// Deserializes a json string into an object of 'type' type
		/// </summary>
		/// <returns>The object.</returns>
		/// <param name="data">Data.</param>
		/// <param name="type">Type.</param>
		public static object DeserializeObject(string data, Type type)
		{
			object result = null;
			if (!string.IsNullOrWhiteSpace(data))
			{
				result = JsonConvert.DeserializeObject(data, type);
			}
			return result;
		}

		/// <summary>
		/// Deserializes a json string into type T using the given expando object converter
		/// </summary>
		/// <returns>The object.</returns>
		/// <param name="data">Data.</param>
		/// <param name="expandoObjectConverter">Expando object converter.</param>
		/// <typeparam name="T">The 1st type parameter.</typeparam>
		internal static T DeserializeObject<T>(string data, ExpandoObjectConverter expandoObjectConverter)
		{
			T result = default(T);
			if (!string.IsNullOrWhiteSpace(data))
			{
				result = JsonConvert.DeserializeObject<T>(data, expandoObjectConverter);
			}
			return result;
		}
	}
}
