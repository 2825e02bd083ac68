/*
 * Implements DAY(date). It checks that exactly one argument is given, then hands the date to a
 * shared day formatter as the value, with an empty argument list.
 */
using RSSBus.Common;

namespace MelmeTro.Formatters
{
    public class day2 : function,MIRORELFormatter
    {
        /// <summary>
        /// <mirorel:info title="DAY(date)" desc="Returns the integer that specifies the day component of the specified date.">
        /// </summary>
        public string Info()
        {
            string info = "<mirorel:info title='DAY(date)' desc='Returns the integer that specifies the day component of the specified date.'>" +
                FSQLDATE +
                "<input name='date' desc='The datetime string that specifies the date.' req=true/>" +
                "<output desc='The integer that specifies the day of the specified date.' xs:type='int'/>" +
                "</mirorel:info>";
            return info;
        }
        /// <summary>
        /// One static instance serves every day2 object.
        /// </summary>
        private static day dayformatter = new day();
        public override string Format(string[] param)
        {
            if (param.Length != 1)
            {
                throw new MIRORELException("DAY", "You must set one parameter.");
            }
            // The empty array means the day formatter is called with no extra arguments of its
            // own.
            return dayformatter.Format(param[0], new string[0]);
        }
    }
}
