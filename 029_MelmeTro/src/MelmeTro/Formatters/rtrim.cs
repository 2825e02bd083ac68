/*
 * Checks for exactly one argument and passes it to a shared trimend instance with an empty
 * parameter array. Its result is returned unchanged.
 */
using MelmeTro;

namespace MelmeTro.Formatters {
	public class rtrim : function, RSBFormatter {
		/// <summary>
		/// Created once for the type and reused by every Format call.
		/// </summary>
		static trimend trimEndFormatter = new trimend();
		
		public string Info() {
			string info = "<rsb:info title='RTRIM(character_expression)' desc='Returns the character expression after it removes trailing blanks.'>" + FSQLSTRING +
				"<input name='character_expression' desc='The character expression.' req='true'/>" +
				"<output desc='The character expression with no trailing blanks.'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			if (param.Length != 1)
				throw new RSBException(this.LongName(), "You must set one parameter.");

			var x = trimEndFormatter.Format(param[0], new string[0]);
			return x;
		}
	}
}
