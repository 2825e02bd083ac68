/*
 * Builds a datetime string from eight integer parts, with a fraction of the second at a chosen
 * precision. Format requires exactly eight arguments and parses each with Int32.Parse, raising a
 * part-specific error on failure. It builds a DateTimeValue from year through seconds, formats it
 * as "yyyy-MM-dd HH:mm:ss" and then appends the fraction as text. The fraction digits are
 * left-padded with zeros or cut to precision characters. A precision of 0 or less adds no decimal
 * point.
 */
using System;
using RSSBus.Common;

namespace MelmeTro.Formatters
{
    public class datetime2fromparts : function, MIRORELFormatter
    {
        /// <summary>
        /// <mirorel:info title="DATETIME2FROMPARTS(year, month, day, hour, minute, seconds, fractions, precision)" desc="Returns the datetime value for the specified year, month, and day.">
        /// </summary>
        public string Info()
        {
            // Help markup. The eight inputs are listed in the order that Format reads them.
            string info = "<mirorel:info title='DATETIME2FROMPARTS(year, month, day, hour, minute, seconds, fractions, precision)' desc='Returns the datetime value for the specified year, month, and day.'>" +
                FSQLDATE +
                "<input name='year' desc='The integer expression specifying the year.' req=true/>" +
                "<input name='month' desc='The integer expression specifying the month.' req=true/>" +
                "<input name='day' desc='The integer expression specifying the day.' req=true/>" +
                "<input name='hour' desc='The integer expression specifying the hour.' req=true/>" +
                "<input name='minute' desc='The integer expression specifying the minute.' req=true/>" +
                "<input name='seconds' desc='The integer expression specifying the seconds.' req=true/>" +
                "<input name='fractions' desc='The integer expression specifying the fractions of the second.' req=true/>" +
                "<input name='precision' desc='The integer expression specifying the precision of the fraction.' req=true/>" +
                "<output desc='The datetime value for the specified date and time and with the specified precision.' xs:type='datetime'/></mirorel:info>";
            return info;
        }

        public override string Format(string[] param)
        {
            if (param.Length != 8)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "You must set eight parameters.");
            }
            int year;
            int month;
            int day;
            int hour;
            int minute;
            int seconds;
            int fractions;
            int precision;
            // Each part has its own try block, so the error names the first argument, in argument
            // order, that fails to parse.
            try
            {
                year = Int32.Parse(param[0]);
            }
            catch (Exception err)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "Year is not a valid value.");
            }
            try
            {
                month = Int32.Parse(param[1]);
            }
            catch (Exception err)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "Month is not a valid value.");
            }
            try
            {
                day = Int32.Parse(param[2]);
            }
            catch (Exception err)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "Day is not a valid value.");
            }
            try
            {
                hour = Int32.Parse(param[3]);
            }
            catch (Exception err)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "Hour is not a valid value.");
            }
            try
            {
                minute = Int32.Parse(param[4]);
            }
            catch (Exception err)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "Minute is not a valid value.");
            }
            try
            {
                seconds = Int32.Parse(param[5]);
            }
            catch (Exception err)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "Seconds is not a valid value.");
            }
            try
            {
                fractions = Int32.Parse(param[6]);
            }
            catch (Exception err)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "Fractions is not a valid value.");
            }
            try
            {
                precision = Int32.Parse(param[7]);
            }
            catch (Exception err)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "Precision is not a valid value.");
            }
            
			// Fractions are not passed to the constructor. They only affect the text appended
			// below, and the seconds stay whole.
			DateTimeValue dt = new DateTimeValue(year, month, day, hour, minute, seconds);
			string dateTime = dt.ToString("yyyy-MM-dd HH:mm:ss");
			string fractionsOfSecond = fractions.ToString();

			// Pads on the left so the digits read as a fraction at that precision: fractions 5
			// with precision 3 becomes "005", and the result ends in ".005".
			if (precision > fractionsOfSecond.Length)
			{
				int zerosToAdd = precision - fractionsOfSecond.Length;
				while(zerosToAdd-- > 0)
				{
					fractionsOfSecond = "0" + fractionsOfSecond;
				}
			}
			else
			{
				// When the digits already fill or exceed the precision, StringUtils.getString is
				// called from index 0 with precision as its third argument. With a precision of 0
				// or less, the fraction is dropped entirely.
				fractionsOfSecond = (precision <= 0) ? "" : StringUtils.getString(fractionsOfSecond, 0, precision);
			}

			// Skipping an empty fraction avoids a trailing ".", so precision 0 yields just
			// "yyyy-MM-dd HH:mm:ss".
			if (fractionsOfSecond.Length > 0)
			{
				dateTime += "." + fractionsOfSecond;
			}

			return dateTime;
        }
    }
}
