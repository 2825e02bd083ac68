/*
 * Returns the first count characters of a string. Format requires two arguments and passes a null
 * string through as null. It then parses the count and clamps it to the string length before
 * taking the prefix.
 */
using System;
using MelmeTro;

namespace MelmeTro.Formatters {
	public class left : function, RSBFormatter {

		public string Info() {
			string info = "<rsb:info title='LEFT ( character_expression , integer_expression )' desc='Returns the specified number of characters counting from the left of the specified string.'>" + FSQLSTRING +
				"<input name='character_expression' desc='The character expression.' required='true' />" +
				"<input name='integer_expression' desc='The positive integer that specifies how many characters will be returned counting from the left of character_expression.' required='true' />" +
				"<output desc='The substring.'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			if (param.Length != 2)
				throw new RSBException("left", "You can must set two parameters.");
			if (param[0] == null)
				return null;
			string x = param[0];
			// Starts at -1 so that an unparsable count fails the negative check below instead of
			// being accepted.
			int count = -1;

			try {
				count = int.Parse(param[1]);
			}
			catch (Exception) {
			}
			if (count < 0)
				throw new RSBException("left", "You must provide a positive number for the count value.");

			// Math.Min keeps Substring in range: "abc" with count 5 returns "abc", and with count
			// 0 returns "".
			return x.Substring(0, Math.Min(x.Length, count));
		}
	}
}
