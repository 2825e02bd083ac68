using System;
using System.Globalization;

namespace RSSBus.Common
{
	/// <summary>
	/// A date and time as the SQL date functions read and build it; parse takes any date the
	/// invariant culture knows.
	/// </summary>
	public class DateTimeValue
	{
		private DateTime value;

		public DateTimeValue(DateTime value) { this.value = value; }
		public DateTimeValue(int year, int month, int day) : this(new DateTime(year, month, day)) { }
		public DateTimeValue(int year, int month, int day, int hour, int minute, int second) : this(new DateTime(year, month, day, hour, minute, second)) { }
		public DateTimeValue(int year, int month, int day, int hour, int minute, int second, int millisecond) : this(new DateTime(year, month, day, hour, minute, second, millisecond)) { }

		public static DateTimeValue parse(string text)
		{
			if (string.IsNullOrEmpty(text)) throw new FormatException("The value is not a valid datetime.");
			return new DateTimeValue(DateTime.Parse(text.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces));
		}

		public DateTime getTime() { return value; }
		public int getYear() { return value.Year; }
		public int getMonth() { return value.Month; }
		public int getDayOfMonth() { return value.Day; }
		public int getDayOfYear() { return value.DayOfYear; }
		/// <summary>Day of the week, Sunday 0 to Saturday 6.</summary>
		public int getDayOfWeek() { return (int)value.DayOfWeek; }
		public int getHour() { return value.Hour; }
		public int getMinute() { return value.Minute; }
		public int getSecond() { return value.Second; }
		public int getMillisecond() { return value.Millisecond; }

		public void addMonths(int months) { value = value.AddMonths(months); }
		public void addMilliseconds(int milliseconds) { value = value.AddMilliseconds(milliseconds); }

		/// <summary>
		/// This less other in days (0), hours (1), minutes (2), seconds (3) or milliseconds (4),
		/// whole units only.
		/// </summary>
		public long daysTo(DateTimeValue other, int unit)
		{
			TimeSpan span = value - other.value;
			switch (unit)
			{
				case 0: return (long)span.TotalDays;
				case 1: return (long)span.TotalHours;
				case 2: return (long)span.TotalMinutes;
				case 3: return (long)span.TotalSeconds;
				default: return (long)span.TotalMilliseconds;
			}
		}

		public string ToString(string format)
		{
			return value.ToString(format, CultureInfo.InvariantCulture);
		}

		public string toString()
		{
			return ToString();
		}

		public override string ToString()
		{
			return value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
		}
	}
}
