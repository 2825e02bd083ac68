/*
 * Date formatters for the expression engine, each pairing an Info method with a Format override.
 * Info returns descriptive markup (title, inputs, output type) tagged with the FSQLDATE namespace
 * string. Format checks its string arguments and returns a string. current_date formats
 * EngineDateTime.Current(); current_timestamp takes no arguments and delegates to a shared date
 * formatter; dateadd2 parses a count and a date, shifts the date by the named part and formats it.
 * Bad argument counts or values are reported by throwing RSBException or EngineException.
 */
using System;

using rqo40A;

namespace MelmeTro.Formatters {
	public class current_date : function, RSBFormatter {
		#region RSBFunction

		public string Info() {
			return
				"<rsb:info " +
				"title='CURRENT_DATE()' " +
				"desc='Returns the current datetime value.'>" +
				FSQLDATE + "<input" +
				" name='outputformat'" +
				" desc='The format specifier. Valid specifiers: d(short date pattern), D(long date pattern), f(long date/short time pattern), F(long date/time pattern), g(general short date/time pattern), G(general short date/long time pattern), r or R(RFC1123 pattern), s(sortable date/time pattern), t(short time pattern), T(long time pattern), file(windows file time), MM/dd/yy, etc.' " +
				"/>" +
				"<output" +
				" desc='Returns the current system time stamp.'" +
				" xs:type='datetime'/>" +
				"</rsb:info>";
		}

		/// <summary>
		/// Takes at most one argument, the output format; with none, the general "G" pattern is
		/// used. A second argument throws before any time is read.
		/// </summary>
		public override string Format(String[] param) {
			if (param.Length > 1) { throw new RSBException("current_date", "You must set one parameter."); }

			return EngineDateTime.Current().Format((param != null && param.Length > 0) ? param[0] : "G");
		}
		#endregion
	}

	public class current_timestamp : function, RSBFormatter {
		#region RSBFunction

		public virtual string Info() {
			return
				"<rsb:info " +
				"title='CURRENT_TIMESTAMP()' " +
				"desc='Returns the current time stamp of the database system as a datetime value. This value is equal to GETDATE and SYSDATETIME.'>" +
				FSQLDATE + "<output" +
				" desc='Returns the current system time stamp as a datetime value.'" +
				" xs:type='datetime'/>" +
				"</rsb:info>";
		}

		public override string Format(String[] param) {
			if (param.Length > 0) { throw new RSBException(EngineHelpers.NameOf(this), "Has accepted."); }

			// Calls the shared date formatter's own Format with an empty first argument and an
			// empty parameter list; any argument given to CURRENT_TIMESTAMP is rejected above.
			return formatter.Format("", new String[] { });
		}
		#endregion

		/// <summary>
		/// One date instance, created once for the class and shared by every current_timestamp
		/// object.
		/// </summary>
		private static date formatter = new date();
	}

	public class dateadd2 : function, RSBFormatter {
		/// <summary>
		/// Maps each date part name and abbreviation, in lower case, to a code from 0 to 12 that
		/// picks a branch in Format's switch; it is filled once by the static constructor.
		/// </summary>
		private static ValueTable dateParts;
		static dateadd2() {
			dateParts = new ValueTable();
			dateParts.Put("year", 0);
			dateParts.Put("yy", 0);
			dateParts.Put("yyyy", 0);
			dateParts.Put("quarter", 1);
			dateParts.Put("qq", 1);
			dateParts.Put("q", 1);
			dateParts.Put("month", 2);
			dateParts.Put("mm", 2);
			dateParts.Put("m", 2);
			dateParts.Put("dayofyear", 3);
			dateParts.Put("dy", 3);
			dateParts.Put("y", 3);
			dateParts.Put("day", 4);
			dateParts.Put("dd", 4);
			dateParts.Put("d", 4);
			dateParts.Put("week", 5);
			dateParts.Put("wk", 5);
			dateParts.Put("ww", 5);
			dateParts.Put("weekday", 6);
			dateParts.Put("dw", 6);
			dateParts.Put("hour", 7);
			dateParts.Put("hh", 7);
			dateParts.Put("minute", 8);
			dateParts.Put("mi", 8);
			dateParts.Put("n", 8);
			dateParts.Put("second", 9);
			dateParts.Put("ss", 9);
			dateParts.Put("s", 9);
			dateParts.Put("millisecond", 10);
			dateParts.Put("ms", 10);
			dateParts.Put("microsecond", 11);
			dateParts.Put("mcs", 11);
			dateParts.Put("nanosecond", 12);
			dateParts.Put("ns", 12);
		}

		#region RSBFunction

		public string Info() {
			return "<rsb:info title='DATEADD (datepart , number , date [, dateformat])' desc='Returns the datetime value that results from adding the specified number (a signed integer) to the specified date part of the date.'>" +
				FSQLDATE +
				"<input name='datepart' desc='The part of the date to add the specified number to. The valid values and abbreviations are year (yy, yyyy), quarter (qq, q), month (mm, m), dayofyear (dy, y), day (dd, d), week (wk, ww), weekday (dw), hour (hh), minute (mi, n), second (ss, s), and millisecond (ms).' req=true/>" +
					"<input name='number' desc='The number to be added.' req=true/>" +
					"<input name='date' desc='The expression of the datetime data type.' />" +
					"<input name='dateformat' desc='The optional output date format.' />" +
					"<output desc='The new date.' xs:type='date'/>" +
				"</rsb:info>";
		}

		/// <summary>
		/// Needs 3 or 4 arguments: datepart, number, date and an optional output format. The number
		/// is parsed first, then the date, and only then is the part looked up, so when several
		/// arguments are bad, the first one in that order is the one reported.
		/// </summary>
		public override string Format(String[] param) {
			if (param.Length < 3) { throw new RSBException(EngineHelpers.NameOf(this), "You must set at least three parameters."); }
			if (param.Length > 4) { throw new RSBException(EngineHelpers.NameOf(this), "You can set at most four parameters."); }

			int number = 0;
			try { number = int.Parse(param[1]); } catch (Exception) { throw new RSBException(EngineHelpers.NameOf(this), "You must provide an integer. Provided: [" + param[1] + "]."); }
			EngineDateTime date;
			try { date = EngineDateTime.FromString(param[2]); } catch (Exception) { throw new RSBException(EngineHelpers.NameOf(this), "The value is not a valid datetime string. Provided: [" + param[2] + "]."); }
			String dateformat = null;
			if (param.Length > 3) { dateformat = param[3]; }

			// Part names are matched in lower case, so "YY" works like "yy". A null or unknown
			// part keeps code -1 and falls to the default branch, which throws EngineException.
			String part = param[0] == null ? "" : param[0].ToLower();
			int datepart = -1;
			if (dateParts.ContainsKey(part)) { datepart = (int)dateParts.Get(part); }

			// Each branch calls an Add method on date and the same date object is formatted
			// afterwards, so the result relies on those calls updating date itself.
			switch (datepart) {
			case 0:
				date.AddYears(number);
				break;
			// Quarter adds three months per unit: ("qq", "2", date) calls AddMonths(6).
			case 1:
				date.AddMonths(number * 3);
				break;
			case 2:
				date.AddMonths(number);
				break;
			case 3://dayofyear
			case 4://day
				date.AddDays(number);
				break;
			// Week adds seven days per unit, so -2 weeks is AddDays(-14); weekday (case 6) adds
			// plain days, like day and dayofyear.
			case 5:
				date.AddDays(7 * number);
				break;
			case 6:
				date.AddDays(number);
				break;
			case 7:
				date.AddHours(number);
				break;
			case 8:
				date.AddMinutes(number);
				break;
			case 9:
				date.AddSeconds(number);
				break;
			case 10:
				date.AddMilliseconds(number);
				break;
			// The microsecond and nanosecond names are recognised by the table but always throw
			// here.
			case 11:
				throw new RSBException("dateadd", "Microsecond is not yet supported.");
			case 12:
				throw new RSBException("dateadd", "Nanosecond is not yet supported.");
			default:
				throw new EngineException("Invalid date part string. [" + part + "].");
			}

			String result;
			// Without a fourth argument the date's ToString form is returned; otherwise the given
			// format string is applied.
			if (dateformat == null) { result = date.ToString(); } else { result = date.Format(dateformat); }
			return result;
		}

		#endregion
	}
}
