/*
 * Implements MONTH by checking for exactly one argument and passing it to a shared month instance
 * with an empty parameter array. Its result is returned unchanged.
 */
using MelmeTro;

namespace MelmeTro.Formatters {
	public class month2 : function, RSBFormatter {
		/// <summary>
		/// Created once for the type and reused by every Format call.
		/// </summary>
		static month monthFormatter = new month();

		public string Info() {
			string info = "<rsb:info title='MONTH(date)' desc='Returns the integer that represents the month of the specified date.'>" + Core.FSTRINGNS +
				"<input name='date' desc='The datetime string.' req=true/>" +
				"<output desc='The integer that represents the month of the specified date.' xs:type='int'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			if (param.Length != 1)
				throw new RSBException("MONTH", "You must set one parameter.");

			return monthFormatter.Format(param[0], new string[0]);

		}
	}
}
