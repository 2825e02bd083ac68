/*
 * Returns the last count characters of a string. A null string returns null, and an unparsable or
 * negative count raises an RSBException.
 */
using System;
using MelmeTro;

namespace MelmeTro.Formatters {
	public class right : function, RSBFormatter {

		public string Info() {
			string info = "<rsb:info title='RIGHT ( character_expression , integer_expression )' desc='Returns the right part of the string with the specified number of characters.'>" + FSQLSTRING +
				"<input name='character_expression' desc='The character expression.' required='true' />" +
				"<input name='integer_expression' desc='The positive integer that specifies how many characters of the character expression will be returned.' required='true' />" +
				"<output desc='The substring.'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			if (param.Length != 2)
				throw new RSBException("left", "You must set two parameters.");
			if (param[0] == null)
				return null;
			string x = param[0];
			// -1 marks a failed parse, so the negative check below rejects it.
			int count = -1;
			try {
				count = int.Parse(param[1]);
			}
			catch (Exception) {
			}
			if (count < 0)
				throw new RSBException("right", "You must provide a positive number for the characters to count.");
			// Math.Max keeps the start index from going negative. For "abc", count 5 starts at 0
			// and returns "abc", count 2 returns "bc", and count 0 returns "".
			return x.Substring(Math.Max(0, x.Length - count));

		}
	}
}
