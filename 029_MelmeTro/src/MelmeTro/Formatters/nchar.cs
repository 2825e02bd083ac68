/*
 * Converts an integer code into a one-character string holding that UTF-16 code unit.
 */
using System;
using MelmeTro;

namespace MelmeTro.Formatters {
	public class nchar : function, RSBFormatter {

		public string Info() {
			string info = "<rsb:info title='NCHAR(integer_expression)' desc='Returns the Unicode character with the specified integer code as defined by the Unicode standard.'>" + FSQLSTRING +
				"<input name='integer_expression' desc='The integer from 0 through 255. ' req=true/>" +
				"<output desc='The Unicode character corresponding to the specified integer code.'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			if (param.Length != 1)
				throw new RSBException(this.LongName(), "You must set one parameter.");

			// A null argument yields a string holding a single NUL character, not null.
			if (param[0] == null)
				return "" + '\0';

			// -1 marks a failed parse, so unparsable text fails the range check and returns null.
			int value = -1;
			try {
				value = int.Parse(param[0]);
			}
			catch (Exception) {
			}
			// Accepted codes run from 0 to 0xFFFF, the full char range; NCHAR(65) returns "A".
			if (value < 0 || value > 0xFFFF)
				return null;

			return "" + (char)value;
		}
	}
}
