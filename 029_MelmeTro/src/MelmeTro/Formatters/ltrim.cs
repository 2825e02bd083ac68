/*
 * Checks for exactly one argument and passes it to a shared trimstart instance with an empty
 * parameter array. Its result is returned unchanged.
 */
using MelmeTro;

namespace MelmeTro.Formatters {
	public class ltrim : function, RSBFormatter {
		/// <summary>
		/// Created once for the type and reused by every Format call.
		/// </summary>
		static trimstart trimStartFormatter = new trimstart();
		
		public string Info() {
			string info = "<rsb:info title='LTRIM(character_expression)' desc='Returns the character expression with leading blanks removed.'>" + Core.FSTRINGNS +
				"<input name='character_expression' desc='The character expression.' req='true'/>" +
				"<output desc='The character expression with leading blanks removed.'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			if (param.Length != 1)
				throw new RSBException(this.LongName(), "You must set one parameter.");
			var x = trimStartFormatter.Format(param[0], new string[0]);
			return x;
		}
	}
}
