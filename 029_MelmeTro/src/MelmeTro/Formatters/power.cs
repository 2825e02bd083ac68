/*
 * Raises the first argument to the power of the second. Exactly two arguments are required, and
 * both are parsed to double through Math12. Unparsable input raises an RSBException via
 * CannotCast.
 */
using System;
using System.Data;
using MelmeTro;

namespace MelmeTro.Formatters {
	public class power : function, RSBFormatter {

		public string Info() {
			string info = "<rsb:info title='POWER ( float_expression , y )' desc='Returns the value of the specified expression raised to the specified power.'>" + FSQLMATH +
				"<input name='float_expression' desc='The float expression.' required='true' />" +
				"<input name='y' desc='The power to raise float_expression to.' required='true' />" +
				"<output desc='The value of the specified expression raised to the specified power.' xs:type='double'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			if (param.Length != 2)
				throw new RSBException("POWER", "You must set two parameters.");
			// One slot serves both parses, and each value is copied out before the next GetDouble
			// overwrites it.
			double[] power = new double[1];

			if (!Math12.GetDouble(param[0], power))
				Math12.CannotCast("POWER", param[0]);
			double float_expression = power[0];

			if (!Math12.GetDouble(param[1], power))
				Math12.CannotCast("POWER", param[1]);
			double y = power[0];
            // Math.Pow rules apply: POWER(2, 3) gives "8", and POWER(-8, 0.5) gives NaN, which is
            // returned as text.
            return ((Math.Pow(float_expression, y))).ToString();
			
		}
		
	}
}
