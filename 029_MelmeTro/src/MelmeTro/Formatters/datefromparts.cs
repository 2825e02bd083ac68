/*
 * Builds a date from year, month and day strings. Format requires exactly three arguments and
 * parses each one with Int32.Parse. Any parse failure becomes a MIRORELException that names the
 * bad part. Otherwise it constructs a DateTimeValue and returns its toString text.
 */
using System;
using RSSBus.Common;

namespace MelmeTro.Formatters
{
    public class datefromparts : function, MIRORELFormatter
    {
        /// <summary>
        /// <mirorel:info title="DATEFROMPARTS(year, month, day)" desc="Returns the datetime value for the specified year, month, and day.">
        /// </summary>
        public string Info()
        {
            // Help markup. The inputs are listed in the same order that Format reads them.
            string info = "<mirorel:info title='DATEFROMPARTS(year, month, day)' desc='Returns the datetime value for the specified year, month, and day.'>" +
                FSQLDATE +
                "<input name='year' desc='The integer expression specifying the year.' req='true'/>" +
                "<input name='month' desc='The integer expression specifying the month.' req='true'/>" +
                "<input name='day' desc='The integer expression specifying the day.' req='true'/>" +
                "<output desc='The datetime expression for the specified year, month, and day.' xs:type='datetime'/></mirorel:info>";
            return info;
        }

        public override string Format(string[] param)
        {
            if (param.Length != 3)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "You must set three parameters.");
            }
            int year;
            int month;
            int day;
            // Int32.Parse throws on null, non-numeric or out-of-range text such as "2147483648",
            // and each of these cases ends in the same message.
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
            // Only the parsing happens here. Whether a month of 13 or a day of 31 in April is
            // accepted is decided by the DateTimeValue constructor.
            string date = new DateTimeValue(year, month, day).toString();
            return date;
        }
    }
}
