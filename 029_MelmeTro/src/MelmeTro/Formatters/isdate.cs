/*
 * Reports whether a string parses as a date, returning the text "1" or "0". Format checks the
 * argument count and then tries to parse the value. With a format it uses an exact parse under the
 * invariant culture; without one it uses a general parse under the current culture. Any parse
 * exception becomes "0".
 */
using System;
using MelmeTro;

namespace MelmeTro.Formatters {
    public class isdate : function, RSBFormatter {

        public string Info() {
            string info = "<rsb:info title='ISDATE(date, [date_format])' desc='Returns 1 if the value is a valid date, time, or datetime value; otherwise, 0.'>" + FSQLDATE +
            "<input name='date' desc='The datetime string.' req='true'/>" +
            "<input name='date_format' desc='The optional datetime format.' />" +
            "<output desc='Returns 1 if the value is a valid date. Otherwise, 0.' xs:type='int'/></rsb:info>";
            return info;
        }

        public override string Format(string[] param) {
            if (param.Length < 1)
                throw new RSBException(this.LongName(), "You must set one parameter.");
            if (param.Length > 2)
                throw new RSBException(this.LongName(), "You can set at most two parameters.");

            string date = param[0];
            // Defaults to empty so that the general-parse branch runs when no second argument is
            // given.
            string dateFormat = "";
            if (param.Length > 1) dateFormat = param[1];

            // Null or empty input returns "0" before any parse is tried.
            if (date == null || date.Length <= 0)
                return "0";

            string result = "0";
            try {
                if (dateFormat != null && dateFormat.Length > 0) {
                    DateTime.ParseExact(date, dateFormat, System.Globalization.CultureInfo.InvariantCulture);
                }
                else {
                    DateTime.Parse(date);
                }
                // Reached only when the parse did not throw; the parsed value itself is discarded.
                result = "1";
            }
            catch (Exception) {
                result = "0";
            }
            return result;
        }
    }
}
