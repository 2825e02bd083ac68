/*
 * Wraps a string in delimiters and doubles every occurrence of the closing delimiter inside it.
 * The delimiter defaults to a bracket pair. Any other first character of the second argument
 * serves as both the opening and closing mark.
 */
using System.Text;
using MelmeTro;

namespace MelmeTro.Formatters {
	public class quotename : function, RSBFormatter {

		public string Info() {
			string info = "<rsb:info title='QUOTENAME(character_string [, quote_character])' desc='Returns a valid SQL Server-delimited identifier by adding the necessary delimiters to the specified Unicode string.'>" + FSQLSTRING +
				"<input name='character_string' desc='The string of Unicode character data. The string is limited to 128 characters. Inputs greater than 128 characters return null.' req='true' />" +
				"<input name='quote_character' desc='The optional single character to be used as the delimiter. Can be a single quotation mark, a left or right bracket, or a double quotation mark. If quote_character is not specified brackets are used.' />" +
				"<output desc='The quoted string.'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			if (param.Length < 1)
				throw new RSBException(this.LongName(), "You must set one parameter.");
			if (param.Length > 2)
				throw new RSBException(this.LongName(), "You can set at most two parameters.");

			// Null, empty, or strings longer than 128 characters return null.
			if (param[0] == null || param[0].Length <= 0 || param[0].Length > 128)
				return null;
			string qc = param[0];

			char quote;
			if (param.Length <= 1 || param[1] == null || param[1].Length <= 0) {
				quote = ']';
			}
			else {
				// Only the first character of the second argument is used.
				quote = param[1][0];
			}
			// "[" and "]" both become "]", so the output is enclosed in "[" and "]".
			if (quote == '[')
				quote = ']';
			StringBuilder sb = new StringBuilder();
			if (quote == ']') {
				sb.Append('[');
			}
			else {
				sb.Append(quote);
			}
			for (int i = 0; i < qc.Length; i++) {
				char c = qc[i];
				// Only the closing character is doubled: "a]b" becomes "[a]]b]", and with quote
				// "'" the input "it's" becomes "'it''s'".
				if (c == quote) {
					sb.Append(c).Append(c);
				}
				else {
					sb.Append(c);
				}
			}
			sb.Append(quote);
            return sb.ToString();
		}
	}
}
