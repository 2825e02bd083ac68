/*
 * Returns the numeric value of one named part of a datetime string, with an optional
 * first-day-of-week setting. Format accepts two or three arguments and parses the date. It
 * validates datefirst as an integer from 1 to 7, defaulting to 7, and shifts it onto the scale
 * used by the week and weekday cases. It then resolves the lowercased part name through a static
 * alias table, and each selector computes its value from DateTimeValue getters or the underlying
 * DateTime. The tzoffset part always throws, and an unknown name throws a RuntimeException.
 */
using System;
using System.Globalization;
using System.Data.RSSBus;
using RSSBus.Common;

namespace MelmeTro.Formatters
{
    public class datepart : function, MIRORELFormatter
    {
        /// <summary>
        /// <mirorel:info title="DATEPART(datepart, date [,datefirst])" desc="Returns a character string that represents the specified date part of the specified date.">
        /// </summary>
        public string Info()
        {
            string info = "<mirorel:info title='DATEPART(datepart, date [,datefirst])' desc='Returns a character string that represents the specified date part of the specified date.'>" +
                FSQLDATE +
                "<input name='datepart' desc='The part of the date to return. The valid values and abbreviations are year (yy, yyyy), quarter (qq, q), month (mm, m), dayofyear (dy, y), day (dd, d), week (wk, ww), weekday (dw), hour (hh), minute (mi, n), second (ss, s), millisecond (ms), microsecond (mcs), nanosecond (ns), TZoffset (tz), and ISO_WEEK (isowk,isoww).' req=true/>" +
                "<input name='date' desc='The datetime string.' req=true/>" +
                "<input name='datefirst' desc='The optional datetime string.' />" +
                "<output desc='The string that represents the specified date part of the specified date.'/></mirorel:info>";
            return info;
        }
        /// <summary>
        /// Filled once by the static constructor and shared by all instances. It extends the
        /// DATENAME aliases with "iso_week", "isowk" and "isoww", all mapped to 14.
        /// </summary>
        private static LookupTable cases = new LookupTable();
        static datepart()
        {
            object[] pairs = new object[] { "year", 0, "yy", 0, "yyyy", 0, "quarter", 1, "qq", 1, "q", 1, "month", 2, "mm", 2, "m", 2, "dayofyear", 3, "dy", 3, "y", 3, "day", 4, "dd", 4, "d", 4, "week", 5, "wk", 5, "ww", 5, "weekday", 6, "dw", 6, "hour", 7, "hh", 7, "minute", 8, "mi", 8, "n", 8, "second", 9, "ss", 9, "s", 9, "millisecond", 10, "ms", 10, "microsecond", 11, "mcs", 11, "nanosecond", 12, "ns", 12, "tzoffset", 13, "tz", 13, "iso_week", 14, "isowk", 14, "isoww", 14 };
            for (int i = 0; i < pairs.Length; i += 2)
            {
                cases.put((string)pairs[i], pairs[i + 1]);
            }
        }

        public override string Format(string[] param)
        {
            if (param.Length < 2)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "You must set at least two parameters.");
            }
            else if (param.Length > 3)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "You can set at most three parameters.");
            }
            else if (param[0] == null || param[0].Length <= 0)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "The date part cannot be null.");
            }
            string date1 = param[1];
            // Starts empty so that a missing third argument leaves datefirst at its default.
            string date2 = "";
            string datePart = param[0].ToLower();
            if (param.Length > 2)
            {
                date2 = param[2];
            }
            DateTimeValue date1Time;
            try
            {
                date1Time = DateTimeValue.parse(date1);
            }
            catch (Exception err)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "The value is not a valid datetime string.");
            }
            // The default of 7 is kept when the third argument is absent, null or empty.
            int datefirst = 7;
            bool validDateFirst = false;
            // A parse failure and a value outside 1 to 7, such as 0 or 8, both leave
            // validDateFirst false and end in the same error.
            try
            {
                if (date2 != null && date2.Length > 0)
                {
                    datefirst = Int32.Parse(date2);
                }
                if (datefirst >= 1 && datefirst <= 7)
                {
                    validDateFirst = true;
                }
            }
            catch (Exception err)
            {
                validDateFirst = false;
            }
            if (!validDateFirst)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "The datefirst parameter must be an integer from 1 to 7.");
            }
            // Rotates the range by one: input 7 becomes 1 and input 1 becomes 2. As a result,
            // datefirst - 1 below equals the System.DayOfWeek value of the chosen first day, so 7
            // gives Sunday and 1 gives Monday.
            datefirst = datefirst % 7 + 1;
            int selector = -1;
            if (cases.ContainsKey(datePart))
            {
                selector = (int)cases.get(datePart);
            }
            switch (selector)
            {
                case 0:
                return date1Time.getYear().ToString();
                case 1:
                return ((date1Time.getMonth() - 1) / 3 + 1).ToString();
                case 2:
                return date1Time.getMonth().ToString();
                case 3:
                return date1Time.getDayOfYear().ToString();
                case 4:
                return date1Time.getDayOfMonth().ToString();
                case 5:
                // Uses the current culture's calendar with the FirstDay rule. Week 1 is the week
                // holding January 1, and weeks begin on the day chosen by datefirst.
                return CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(date1Time.getTime(), CalendarWeekRule.FirstDay, (System.DayOfWeek)(datefirst - 1)).ToString();
                case 6:
                // The + 1 puts the getter's value on the same 1-based scale as the shifted
                // datefirst before the two are compared.
                int dayOfWeek = date1Time.getDayOfWeek() + 1;
                // Counts days from datefirst and wraps past the end of the week. With datefirst 2,
                // a dayOfWeek of 3 gives 3 - 2 + 1 = 2, and a dayOfWeek of 1 gives 1 - 2 + 8 = 7.
                if (dayOfWeek >= datefirst)
                {
                    return (dayOfWeek - datefirst + 1).ToString();
                }
                else
                {
                    return (dayOfWeek - datefirst + 8).ToString();
                }
                case 7:
                return date1Time.getHour().ToString();
                case 8:
                return date1Time.getMinute().ToString();
                case 9:
                return date1Time.getSecond().ToString();
                case 10:
                return date1Time.getMillisecond().ToString();
                case 11:
                // A tick is 100 ns, so the ticks past the whole second divided by 10 give
                // microseconds: 1234567 ticks gives 123456.
                return (date1Time.getTime().Ticks % TimeSpan.TicksPerSecond / 10).ToString();
                case 12:
                // Multiplying the sub-second ticks by 100 gives nanoseconds: 1234567 ticks gives
                // 123456700.
                return (date1Time.getTime().Ticks % TimeSpan.TicksPerSecond * 100).ToString();
                case 13:
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "TZoffset is not yet supported.");
                case 14:
                // When getDayOfWeek counts Sunday as 0, (d + 6) % 7 counts Monday as 0. Adding 3
                // minus that value therefore lands on the Thursday of the same Monday-based week,
                // and a Sunday moves back 3 days.
                DateTime isoThursday = date1Time.getTime().AddDays(3 - (date1Time.getDayOfWeek() + 6) % 7);
                // The week number is taken from the day of the year of that Thursday: days 1 to 7
                // give 1, and day 8 gives 2. A January 1 on a Friday moves back to December 31 of
                // the previous year and gives 53.
                return ((isoThursday.DayOfYear - 1) / 7 + 1).ToString();
                default:
                throw new RuntimeException("Invalid date part string.");
            }
        }
    }
}
