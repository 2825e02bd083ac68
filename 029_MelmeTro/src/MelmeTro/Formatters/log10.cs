/*
 * Returns the base-10 logarithm of the first argument as text, after parsing it to double through
 * Math12. Unparsable input raises an RSBException via CannotCast.
 */
using System;
using System.Data;
using MelmeTro;

namespace MelmeTro.Formatters {
	public class log10 : function, RSBFormatter {

		public string Info() {
			string info = "<rsb:info title='LOG10 ( float_expression )' desc='Returns the base-10 logarithm of the specified float expression.'>" + FSQLMATH +
				"<input name='float_expression' desc='The expression of type float.' required='true' />" +
				"<output desc='The base-10 logarithm of the specified float expression.' xs:type='double'/></rsb:info>";
			return info;
		}       

		public override string Format(string[] param) {
			// Only a missing argument is rejected; any extra arguments are ignored.
			if (param.Length < 1)
				throw new RSBException("LOG10", "You must set one parameter.");

			double[] d = new double[1];
            if (!Math12.GetDouble(param[0], d))
                Math12.CannotCast("LOG10", param[0]);

			// LOG10(1000) gives "3". Math.Log10 yields NaN for negatives and negative infinity for
			// 0, and those values are returned as text.
			return Math.Log10(d[0]).ToString();
		}
	}
}
