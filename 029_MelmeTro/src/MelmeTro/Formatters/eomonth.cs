/*
 * Returns the last day of the month containing a date, optionally shifted by a number of months.
 * Format takes one or two arguments, parses the date, and reads the optional month count as an
 * integer defaulting to 0. It then moves to the first day of the following month and steps back
 * one millisecond. The result is formatted as a date without a time.
 */
using System;
using RSSBus.Common;

namespace MelmeTro.Formatters
{
    public class eomonth : function, MIRORELFormatter
    {
        /// <summary>
        /// <mirorel:info title="EOMONTH(start_date [, month_to_add ])" desc="Returns the last day of the month that contains the specified date with an optional offset.">
        /// </summary>
        public string Info()
        {
            string info = "<mirorel:info title='EOMONTH(start_date [, month_to_add ])' desc='Returns the last day of the month that contains the specified date with an optional offset.'>" +
                FSQLDATE +
                "<input name='start_date' desc='The datetime expression specifying the date for which to return the last day of the month.' req=true />" +
                "<input name='month_to_add' desc='The optional integer expression specifying the number of months to add to start_date.' />" +
                "<output desc='The date of the last day of the month.' xs:type='date'/></mirorel:info>";
            return info;
        }

        public override string Format(string[] param)
        {
            if (param.Length < 1)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "You must set at least one parameter.");
            }
            else if (param.Length > 2)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "You can set at most two parameters.");
            }
            string date = param[0];
            // Empty means no offset, so months stays 0.
            string numMonths = "";
            if (param.Length > 1)
            {
                numMonths = param[1];
            }
            int months = 0;
            // A null or empty date is rejected before any parsing is attempted.
            if (date == null || date.Length <= 0)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "start_date is not a valid date.");
            }
            DateTimeValue dt;
            try
            {
                dt = DateTimeValue.parse(date);
            }
            catch (Exception err)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "start_date is not a valid date.");
            }
            try
            {
                if (numMonths != null && numMonths.Length > 0)
                {
                    months = Int32.Parse(numMonths);
                }
            }
            catch (Exception err)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "month_to_add must be an integer value.");
            }
            // Called for its effect on dt, which the next line reads. One extra month is added so
            // that the month after the target month is reached.
            dt.addMonths(months + 1);
            // Rebuilding from day 1 drops the original day and time, so starting on the 31st
            // causes no trouble: 2024-01-31 with offset 0 gives 2024-02-01 here.
            DateTimeValue lastDay = new DateTimeValue(dt.getYear(), dt.getMonth(), 1);
            // One millisecond before the first of the next month is the last instant of the target
            // month. The example therefore becomes 2024-01-31, and a leap-year February ends on
            // the 29th.
            lastDay.addMilliseconds(-1);
            string resultDate = lastDay.ToString("yyyy-MM-dd");
            return resultDate;
        }
    }
}
