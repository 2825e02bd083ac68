/*
 * Builds a date-time string from five integer parts: year, month, day, hour and minute. Each part
 * is parsed in its own try block so that a failure names the field at fault in the RSBException.
 * The parts then go to the DateTime constructor with seconds fixed at zero.
 */
using System;
using MelmeTro;

namespace MelmeTro.Formatters {
	public class smalldatetimefromparts : function, RSBFormatter {

		public string Info() {
			string info = "<rsb:info title='SMALLDATETIMEFROMPARTS(year, month, day, hour, minute)' desc='Returns the datetime value for the specified date and time.'>" + FSQLDATE +
				"<input name='year' desc='The integer expression specifying the year.' req='true'/>" +
				"<input name='month' desc='The integer expression specifying the month.' req='true'/>" +
				"<input name='day' desc='The integer expression specifying the day.' req='true'/>" +
				"<input name='hour' desc='The integer expression specifying the hour.' req='true'/>" +
				"<input name='minute' desc='The integer expression specifying the minute.' req='true'/>" +
				"<output desc='The datetime value for the specified date and time.' xs:type='datetime'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			if (param.Length != 5)
				throw new RSBException(this.LongName(), "You must set five parameters.");
			// These are definitely assigned only because every catch below throws.
			int year, month, day, hour, minute;
			try {
				year = int.Parse(param[0]);
			}
			catch(Exception) {
				throw new RSBException(this.LongName(), "Year is not a valid value.");
			}

			try {
				month = int.Parse(param[1]);
			}
			catch (Exception) {
				throw new RSBException(this.LongName(), "Month is not a valid value.");
			}

			try {
				day = int.Parse(param[2]);
			}
			catch (Exception) {
				throw new RSBException(this.LongName(), "Day is not a valid value.");
			}
			
			try {
				hour = int.Parse(param[3]);
			}
			catch (Exception) {
				throw new RSBException(this.LongName(), "Hour is not a valid value.");
			}

			try {
				minute = int.Parse(param[4]);
			}
			catch (Exception) {
				throw new RSBException(this.LongName(), "Minute is not a valid value.");
			}

			// The constructor checks ranges and throws ArgumentOutOfRangeException for values such
			// as month 13 or day 31 in April. That exception is not wrapped in an RSBException.
			DateTime d = new DateTime(year, month, day, hour, minute, 0); 


			// Uses a 24-hour clock, and seconds always print as "00": hour 13 and minute 5 print
			// as "13:05:00".
			return d.ToString("yyyy-MM-dd HH:mm:ss");
		}
	}
}
