/*
 * Repeats a string a given number of times. A null string returns "", an unparsable count throws,
 * and a count below 1 returns null.
 */
using System;
using System.Text;
using MelmeTro;

namespace MelmeTro.Formatters {
	public class replicate : function, RSBFormatter {

		public string Info() {
			string info = "<rsb:info title='REPLICATE ( string_expression ,integer_expression ) ' desc='Repeats the string value the specified number of times.'>" + FSQLSTRING +
				"<input name='string_expression' desc='The string to replicate.' req='true' />" +
				"<input name='integer_expression' desc='The repeat count.' req='true' />" +
				"<output desc='The replicated string.'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			if (param.Length != 2)
				throw new RSBException(this.LongName(), "You must set two parameters.");
			if (param[0] == null)
				return "";
			int count = 0;
			try {
				count = int.Parse(param[1]);
			}
			catch (Exception) {
				// Any parse failure, including a null or decimal count, is reported as this
				// RSBException.
				throw new RSBException("replicate", "You must provide a positive number for the repeat count.");
			}			

			// A zero or negative count returns null, not an empty string.
			if (count < 1)
				return null;
			StringBuilder sb = new StringBuilder();
			// Appends the string once for each remaining count: ("ab", "3") yields "ababab".
			// round2 calls this with "0" to build its format digits.
			while (count > 0) {
				sb.Append(param[0]);
				count -= 1;
			}
			return sb.ToString();
		}
	}
}
