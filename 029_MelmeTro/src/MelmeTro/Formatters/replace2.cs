/*
 * Implements REPLACE with three arguments. It checks the count and nulls, then forwards the work
 * to a shared replace instance and returns that instance's result.
 */
using MelmeTro;

namespace MelmeTro.Formatters {
	public class replace2 : function, RSBFormatter {
		static replace replaceFormatter = new replace();

		public string Info() {
			string info = "<rsb:info title='REPLACE(string_expression, string_pattern, string_replacement)' desc='Replaces all occurrences of a string with another string.'>" + FSQLSTRING +
				"<input name='string_expression' desc='The string expression to be searched. Can be a character or binary data type.' req='true' />" +
				"<input name='string_pattern' desc='The substring to be found. Cannot be an empty string.' req='true'/>" +
				"<input name='string_replacement' desc='The replacement string.' req='true'/>" +
				"<output desc='The new string.'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			// A null array or any count other than three raises an RSBException.
			if (param == null || param.Length != 3)
				throw new RSBException(this.LongName(), "You must set three parameters.");

			// Any null argument makes the result null, and the shared instance is not called.
			if (param[0] == null || param[1] == null || param[2] == null) {
				return null;
			}
            // The source string goes first, and the pattern and replacement are packed, in that
            // order, into the parameter array.
            return replaceFormatter.Format(param[0], new string[] { param[1], param[2] });
            
		}
	}
}
