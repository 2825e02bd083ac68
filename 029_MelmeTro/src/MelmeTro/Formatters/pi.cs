/*
 * Returns Math.PI as text and rejects any argument with an RSBException.
 */
using System;
using MelmeTro;

namespace MelmeTro.Formatters {
	public class pi : function, RSBFormatter {

		public string Info() {
			string info = "<rsb:info title='PI ( )' desc='Returns the constant value of pi.'>" + FSQLMATH +
					   "<output desc='The constant value of pi.' xs:type='double'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			if (param.Length != 0)
				throw new RSBException("LOG", "No parameters are not accepted.");

			// String concatenation formats the double with the current culture's default format.
			return "" + Math.PI;
		}
	}
}
