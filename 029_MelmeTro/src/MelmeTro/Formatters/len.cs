/*
 * Handles LEN by checking for exactly one argument and passing it to a shared getlength instance
 * with an empty parameter array. The result is returned unchanged.
 */
using MelmeTro;

namespace MelmeTro.Formatters {
	public class len : function, RSBFormatter {
		/// <summary>
		/// Created once for the type and reused by every Format call.
		/// </summary>
		static getlength lengthFormatter = new getlength();
		
		public string Info() {
			string info = "<rsb:info title='LEN(string_expression)' desc='Returns the number of characters of the specified string expression.'>" + FSQLSTRING +
				"<input name='string_expression' desc='The string expression.' req='true'/>" +
				"<output desc='The number of characters of the specified string expression.' xs:type='int'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			if (param.Length != 1)
				throw new RSBException(this.LongName(), "You must set one parameter.");

			string x = lengthFormatter.Format(param[0], new string[0]);

			


			return x;
		}
	}
}
