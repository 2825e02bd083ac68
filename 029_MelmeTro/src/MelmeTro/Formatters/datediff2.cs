/*
 * Computes the difference between two datetime strings for a named date part and returns it as
 * text. Format checks the argument count, parses the start and end dates, lowercases the part name
 * and resolves it through a static alias table into a selector. Only the day, hour, minute, second
 * and millisecond selectors produce a value. Each does so by calling daysTo on the end date,
 * passing the start date and a unit code from 0 to 4. Every other known part throws a
 * MIRORELException, and an unknown part throws a RuntimeException.
 */
using System;
using RSSBus.Common;

namespace MelmeTro.Formatters
{
    public class datediff2 : function, MIRORELFormatter
    {
        /// <summary>
        /// <mirorel:info title="DATEDIFF ( datepart , startdate , enddate )" desc="Returns the difference (a signed integer) of the specified time interval between the specified start date and end date.">
        /// </summary>
        public string Info()
        {
            // The help markup is rebuilt on every call. Its datepart description lists exactly the
            // five parts that Format can compute.
            string info = "<mirorel:info title='DATEDIFF ( datepart , startdate , enddate )' desc='Returns the difference (a signed integer) of the specified time interval between the specified start date and end date.'>" +
                FSQLDATE +
                "<input name='datepart' desc='The part of the date that is the time interval of the difference between the start date and end date. The valid values and abbreviations are day (dd, d), hour (hh), minute (mi, n), second (ss, s), and millisecond (ms).' req=true/>" +
                "<input name='startdate' desc='The datetime expression of the start date.' req=true/>" +
                "<input name='enddate' desc='The datetime expression of the end date.' req=true/>" +
                "<output desc='The difference (integer).' xs:type='int'/></mirorel:info>";
            return info;
        }
        /// <summary>
        /// Shared by all instances and filled once by the static constructor. Keys are lowercase,
        /// so a lookup must lowercase the name first.
        /// </summary>
        private static LookupTable cases = new LookupTable();
        static datediff2()
        {
            // A flat list of aliases, each followed by its selector. Several aliases share one
            // selector; for example "minute", "mi" and "n" all map to 8.
            object[] pairs = new object[] { "year", 0, "yy", 0, "yyyy", 0, "quarter", 1, "qq", 1, "q", 1, "month", 2, "mm", 2, "m", 2, "dayofyear", 3, "dy", 3, "y", 3, "day", 4, "dd", 4, "d", 4, "week", 5, "wk", 5, "ww", 5, "weekday", 6, "dw", 6, "hour", 7, "hh", 7, "minute", 8, "mi", 8, "n", 8, "second", 9, "ss", 9, "s", 9, "millisecond", 10, "ms", 10, "microsecond", 11, "mcs", 11, "nanosecond", 12, "ns", 12 };
            // Steps by two so that pairs[i] is always a name and pairs[i + 1] is its selector,
            // which means the array length must stay even.
            for (int i = 0; i < pairs.Length; i += 2)
            {
                cases.put((string)pairs[i], pairs[i + 1]);
            }
        }
        public override string Format(string[] param)
        {
            if (param.Length != 3)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "You must set three parameters.");
            }
            // Arguments are positional: datepart, then startdate, then enddate.
            string date1 = param[0];
            string date11 = param[1];
            string date22 = param[2];
            DateTimeValue date1Time;
            try
            {
                // Both dates are parsed before the part name is examined, so a bad date is
                // reported even when the part name is also invalid.
                date1Time = DateTimeValue.parse(date11);
            }
            catch (Exception err)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "The value is not a valid datetime. Provided: [" + date11 + "].");
            }
            DateTimeValue date2Time;
            try
            {
                date2Time = DateTimeValue.parse(date22);
            }
            catch (Exception err)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "The value is not a valid datetime. Provided: [" + date22 + "].");
            }
            // A null part name becomes "", which has no entry in the table and so falls through to
            // the default case.
            string datePart = (date1 == null) ? "" : date1.ToLower();
            // -1 matches no case, so a name missing from the table reaches default.
            int selector = -1;
            if (cases.ContainsKey(datePart))
            {
                selector = (int)cases.get(datePart);
            }
            switch (selector)
            {
                case 0:
                throw new MIRORELException("datediff", "Year is not yet supported.");
                case 1:
                throw new MIRORELException("datediff", "Quarter is not yet supported.");
                case 2:
                throw new MIRORELException("datediff", "Month is not yet supported.");
                case 3:
                throw new MIRORELException("datediff", "Dayofyear is not yet supported.");
                case 4:
                    // The end date is the receiver and the start date is the argument. The second
                    // argument is the unit code: 0 here, and 1 to 4 for hour through millisecond
                    // below.
                    return date2Time.daysTo(date1Time, 0).ToString();
                case 5:
                throw new MIRORELException("datediff", "Week is not yet supported.");
                case 6:
                throw new MIRORELException("datediff", "Weekday is not yet supported.");
                case 7:
                return date2Time.daysTo(date1Time, 1).ToString();
                case 8:
                return date2Time.daysTo(date1Time, 2).ToString();
                case 9:
                return date2Time.daysTo(date1Time, 3).ToString();
                case 10:
                return date2Time.daysTo(date1Time, 4).ToString();
                case 11:
                throw new MIRORELException("datediff", "Microsecond is not yet supported.");
                case 12:
                throw new MIRORELException("datediff", "Nanosecond is not yet supported.");
                default:
                // Unlike the other failures, this one is a RuntimeException, and it echoes the
                // lowercased part name.
                throw new RuntimeException("Invalid date part string. [" + datePart + "].");
            }
        }
    }
}
