/*
 * Reverses the characters of its single argument and passes null through as null.
 */
using System;
using MelmeTro;

namespace MelmeTro.Formatters {
	public class reverse : function, RSBFormatter {

		public string Info() {
			string info = "<rsb:info title='REVERSE ( string_expression )' desc='Returns the reverse order of the string expression.'>" + FSQLSTRING +
				"<input name='string_expression' desc='The string.' required='true' />" +
				"<output desc='The reversed string.'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			if (param.Length != 1) {
				throw new RSBException("reverse", "You must set one parameter.");
			}
			if (param[0] == null)
				return null;
			// Reverses UTF-16 code units one at a time, so surrogate pairs and combining sequences
			// are reversed unit by unit.
			char[] chars = param[0].ToCharArray();
			Array.Reverse(chars);
			return new string(chars);
		}

	}
}
