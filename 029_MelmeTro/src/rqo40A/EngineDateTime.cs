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

		public static EngineDateTime x()
		{
			return new EngineDateTime(DateTime.Now);
		}

		public static EngineDateTime x(string text)
		{
			return new EngineDateTime(Parse(text, null));
		}

		public static EngineDateTime N(string text, string format)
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
		public static bool N(int year)
		{
			return DateTime.IsLeapYear(year);
		}

		public EngineDateTime f(int years) { value = value.AddYears(years); return this; }
		public EngineDateTime i(int months) { value = value.AddMonths(months); return this; }
		public EngineDateTime U(int days) { value = value.AddDays(days); return this; }
		public EngineDateTime T(int hours) { value = value.AddHours(hours); return this; }
		public EngineDateTime r(int minutes) { value = value.AddMinutes(minutes); return this; }
		public EngineDateTime J(int seconds) { value = value.AddSeconds(seconds); return this; }
		public EngineDateTime E(int milliseconds) { value = value.AddMilliseconds(milliseconds); return this; }

		/// <summary>Day of the month.</summary>
		public int i() { return value.Day; }
		/// <summary>Month, 1 to 12.</summary>
		public int r() { return value.Month; }
		/// <summary>Day of the year.</summary>
		public int f() { return value.DayOfYear; }
		/// <summary>Day of the week, Monday 1 to Sunday 7.</summary>
		public int J() { return value.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)value.DayOfWeek; }

		/// <summary>The sign of other less this: below 0 when this is after other.</summary>
		public int a(EngineDateTime other)
		{
			return other.value.CompareTo(value);
		}

		/// <summary>
		/// Other less this in days (0), hours (1), minutes (2), seconds (3) or milliseconds (4).
		/// </summary>
		public long U(EngineDateTime other, int interval)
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

		public string S(string format)
		{
			if (format == "file") return value.ToFileTime().ToString(CultureInfo.InvariantCulture);
			if (string.IsNullOrEmpty(format)) return value.ToString("s", CultureInfo.InvariantCulture);
			return value.ToString(format, CultureInfo.InvariantCulture);
		}

		public override string ToString()
		{
			return S(null);
		}
	}
}
