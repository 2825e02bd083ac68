/*
 * Right-justifies the attribute value to a requested width by prefixing a padding character, which
 * is a space unless the second parameter supplies one. Values already at or beyond the width come
 * back unchanged and are never truncated.
 */
using rqo40A;

namespace MelmeTro.Formatters
{
	/// <summary>
	/// rjust - right-justifies the attribute value.
	/// </summary>
	public class rjust : SingleValueNotNullFormatter, RSBFormatter
	{
    public string Info(){
		string result = "<rsb:info title='[rss:attr | rjust(width[, character])]' desc='Returns the attribute value in a string of length specified by the second parameter, right-justfied. Padding is done using the fillchar specified by the first parameter.'>" + Core.FSTRINGNS + "<input name='width'     desc='The total width of the output string.' required='true'/>" +
			"<input name='character' desc='The character used for padding, if not specified this defaults to a space.' default=' ' />" +
			"<output desc='The string right justified with the required padding.  The original string is returned if the requested width is less than length of the attribute.'/></rsb:info>";
      return result;
    }

		/// <summary>
		/// format the result.
		/// </summary>
		/// <param name="aval">attribute value.</param>
		/// <param name="param">parameters.</param>
		/// <returns></returns>
		public override string Format(string aval, string[] param) {
			char padChar = ' ';
			int totalLen, padLen;
			string pad, returnVal;
			
			if (param.Length < 1) throw new RSBException(EngineHelpers.NameOf(this), "You must set at least one parameter.");

			// Only the first character of the second parameter is used, so that parameter must be
			// non-empty when given.
			if (param.Length > 1) padChar = param[1][0];
			totalLen = EngineHelpers.ToInt(param[0], 0);
			if (aval.Length < totalLen) {
				// Example: value "42", width 5 and padding character 0 give padLen 3 and the
				// result "00042".
				padLen = totalLen - aval.Length;
				pad = Core.EMPTY;
				for (int x = 0; x < padLen; x++) pad += padChar;
				returnVal = pad + aval;
			} else returnVal = aval;
			
			return returnVal;
		}
	}
}
