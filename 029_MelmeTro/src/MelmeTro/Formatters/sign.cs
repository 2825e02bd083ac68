/*
 * Returns "1", "0" or "-1" for the sign of its single argument, which Math12 parses as a double.
 * Unparsable text raises an RSBException via CannotCast.
 */
using System.Data;
using MelmeTro;

namespace MelmeTro.Formatters {
	public class sign : function, RSBFormatter {

		public string Info() {
			string info = "<rsb:info title='SIGN ( numeric_expression )' desc='Returns the positive sign (1), 0, or negative sign (-1) of the specified expression.'>" + FSQLMATH +
				"<input name='numeric_expression' desc='The expression of an indeterminate data type except for the bit data type.' required='true' />" +
				"<output desc='The positive sign (1) , 0, or negative sign (-1).' xs:type='int'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			if (param.Length != 1)
				throw new RSBException("SIGN", "You must set one parameter.");

			double[] d = new double[1];
			if (!Math12.GetDouble(param[0], d))
				Math12.CannotCast("SIGN", param[0]);
			// Negative zero also compares equal to 0 and returns "0". A NaN value fails both
			// comparisons and returns "1".
			if (d[0] == 0)
				return "0";
			if (d[0] < 0)
				return "-1";
			return "1";
		}
	}
}
