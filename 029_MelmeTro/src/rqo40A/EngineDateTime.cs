using System;
using System.Globalization;

namespace rqo40A
{
	/// <summary>
	/// A date and time that the date formatters read, shift, compare and write. A format of "file"
	/// means a Windows file time; no format reads any date the invariant culture knows and writes
	/// the sortable form.
	/// </summary>
	public class EngineDateTime
	{
		protected DateTime value;

		public EngineDateTime(DateTime value)
		{
			this.value = value;
		}

		public DateTime Value
		{
			get { return value; }
		}

		public static EngineDateTime Current()
		{
			return new EngineDateTime(DateTime.Now);
		}

		public static EngineDateTime FromString(string text)
		{
			return new EngineDateTime(Parse(text, null));
		}

		public static EngineDateTime FromString(string text, string format)
		{
			return new EngineDateTime(Parse(text, format));
		}

		protected static DateTime Parse(string text, string format)
		{
			if (text == null) throw new FormatException("The value is not a valid datetime string.");
			text = text.Trim();
			if (format == "file") return DateTime.FromFileTime(long.Parse(text, CultureInfo.InvariantCulture));
			if (!string.IsNullOrEmpty(format))
				return DateTime.ParseExact(text, format, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
			return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
		}

		/// <summary>Whether the year is a leap year.</summary>
		public static bool IsLeapYear(int year)
		{
			return DateTime.IsLeapYear(year);
		}

		public EngineDateTime AddYears(int years) { value = value.AddYears(years); return this; }
		public EngineDateTime AddMonths(int months) { value = value.AddMonths(months); return this; }
		public EngineDateTime AddDays(int days) { value = value.AddDays(days); return this; }
		public EngineDateTime AddHours(int hours) { value = value.AddHours(hours); return this; }
		public EngineDateTime AddMinutes(int minutes) { value = value.AddMinutes(minutes); return this; }
		public EngineDateTime AddSeconds(int seconds) { value = value.AddSeconds(seconds); return this; }
		public EngineDateTime AddMilliseconds(int milliseconds) { value = value.AddMilliseconds(milliseconds); return this; }

		/// <summary>Day of the month.</summary>
		public int Day() { return value.Day; }
		/// <summary>Month, 1 to 12.</summary>
		public int Month() { return value.Month; }
		/// <summary>Day of the year.</summary>
		public int DayOfYear() { return value.DayOfYear; }
		/// <summary>Day of the week, Monday 1 to Sunday 7.</summary>
		public int Weekday() { return value.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)value.DayOfWeek; }

		/// <summary>The sign of other less this: below 0 when this is after other.</summary>
		public int SignOfDifferenceTo(EngineDateTime other)
		{
			return other.value.CompareTo(value);
		}

		/// <summary>
		/// Other less this in days (0), hours (1), minutes (2), seconds (3) or milliseconds (4).
		/// </summary>
		public long DifferenceTo(EngineDateTime other, int interval)
		{
			TimeSpan span = other.value - value;
			switch (interval)
			{
				case 0: return (long)span.TotalDays;
				case 1: return (long)span.TotalHours;
				case 2: return (long)span.TotalMinutes;
				case 3: return (long)span.TotalSeconds;
				case 4: return (long)span.TotalMilliseconds;
				default: throw new ArgumentException("Unknown interval.");
			}
		}

		public string Format(string format)
		{
			if (format == "file") return value.ToFileTime().ToString(CultureInfo.InvariantCulture);
			if (string.IsNullOrEmpty(format)) return value.ToString("s", CultureInfo.InvariantCulture);
			return value.ToString(format, CultureInfo.InvariantCulture);
		}

		public override string ToString()
		{
			return Format(null);
		}
	}
}
