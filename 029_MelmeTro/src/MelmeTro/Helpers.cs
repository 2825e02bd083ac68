using System;

namespace MelmeTro
{
	/// <summary>
	/// The runtime's conversion and string helpers as the formatters call them; dates come back
	/// as DateValue.
	/// </summary>
	public class Helpers : rqo40A.EngineHelpers
	{
		public static new DateValue ToDate(string value, rqo40A.EngineDateTime defaultValue, string format)
		{
			return IsEmpty(value) ? new DateValue(defaultValue.Value) : DateValue.FromString(value, format);
		}
	}

	/// <summary>The same helpers with the reading of Windows file times, as some formatters use them.</summary>
	public class FileTimeHelpers : Helpers
	{
		/// <summary>Reads a Windows file time, else the default.</summary>
		public static Cdt.CustomDateTime FromFileTime(string value, Cdt.CustomDateTime defaultValue)
		{
			long fileTime;
			if (IsEmpty(value) || !long.TryParse(value.Trim(), out fileTime)) return defaultValue;
			return new Cdt.CustomDateTime(DateTime.FromFileTime(fileTime));
		}
	}

	/// <summary>The same helpers with the parsing of dates, as other formatters use them.</summary>
	public class DateHelpers : Helpers
	{
		/// <summary>Parses a date in the format given, else in the default format.</summary>
		public static Formatters.Core.Date ParseDate(string value, string defaultFormat, string format)
		{
			if (!string.IsNullOrEmpty(format)) return Formatters.Core.Date.FromString(value, format);
			try { return Formatters.Core.Date.FromString(value, defaultFormat); }
			catch (FormatException) { return Formatters.Core.Date.FromString(value, null); }
		}
	}
}
