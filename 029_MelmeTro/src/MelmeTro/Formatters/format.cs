/*
 * Formats a value as a date if it parses as one, otherwise as a number, and otherwise returns it
 * unchanged. The date attempt comes first. Any exception from that parsing or formatting sends
 * control on to the number attempt, which parses with the invariant culture.
 */
using System;
using System.Globalization;
using RSSBus.Common;

namespace MelmeTro.Formatters
{
    public class format : function, MIRORELFormatter
    {
        /// <summary>
        /// <mirorel:info title="FORMAT(value, format)" desc="Returns the value formatted with the specified format.">
        /// </summary>
        public string Info()
        {
            string info = "<mirorel:info title='FORMAT(value, format)' desc='Returns the value formatted with the specified format.'>" +
                FSQLSTRING +
                "<input name='value' desc='The string to format.' req='true' />" +
                "<input name='format' desc='The string specifying the syntax of the date format.' req='true'/>" +
                "<output desc='The formatted string.'/></mirorel:info>";
            return info;
        }

        public override string Format(string[] param)
        {
            // A null array is rejected here rather than failing when Length is read.
            if (param == null || param.Length != 2)
            {
                throw new MIRORELException(RuntimeUtils.getFunctionName(this), "You must set two parameters.");
            }
            string dt = param[0];
            string format = param[1];
            string result;
            // Any failure in this block, including a format string the date cannot use, is
            // swallowed and the number path is tried next.
            try
            {
                DateTimeValue date = DateTimeValue.parse(dt);
                result = date.ToString(format);
                return result;
            }
            catch (Exception err)
            {
            }
            decimal number;
            // NumberStyles.Any accepts signs, thousands separators and currency symbols. The
            // invariant culture means "1,234.5" reads as 1234.5 on every machine.
            if (decimal.TryParse(dt, NumberStyles.Any, CultureInfo.InvariantCulture, out number))
            {
                // This formatting uses the current culture and can still throw FormatException for
                // a bad pattern, which is not caught here.
                result = number.ToString(format);
            }
            else
            {
                // Text that is neither a date nor a number comes back exactly as given.
                result = dt;
            }
            return result;
        }
    }
}
