/*
 * Returns the sine of its single argument, read as radians, as text. Exactly one argument is
 * required, and unparsable text raises an RSBException via CannotCast.
 */
using System;
using System.Data;
using MelmeTro;

namespace MelmeTro.Formatters {
	public class sin : function, RSBFormatter {

		public string Info() {
			string info = "<rsb:info title='SIN ( float_expression )' desc='Returns the trigonometric sine of the angle in radians.'>" + FSQLMATH +
				"<input name='float_expression' desc='The float expression specifying the angle in radians.' required='true' />" +
				"<output desc='The trigonometric sine.' xs:type='double'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			if (param.Length != 1)
				throw new RSBException("SIN", "You must set one parameter.");

			double[] d = new double[1];
            if (!Math12.GetDouble(param[0], d))
                Math12.CannotCast("SIN", param[0]);

			// SIN(0) gives "0"; for an infinite input Math.Sin returns NaN.
			return (Math.Sin(d[0]).ToString());
		}
	}
}
