/*
 * Rounds or truncates a number to a given length and prints it with as many decimals as the input
 * text had. Format counts the digits after the first '.' and first rounds the value to that
 * precision. It then applies Math12.RoundTT or TruncateTT with the requested length and builds a
 * custom numeric format string.
 */
using System;
using System.Data;
using MelmeTro;

namespace MelmeTro.Formatters {
	public class round2 : function, RSBFormatter {

		public string Info() {
			string info = "<rsb:info title='ROUND ( numeric_expression , length [ ,function ] )' desc='Returns the numeric value rounded to the specified length or precision.'>" + FSQLMATH +
				"<input name='numeric_expression' desc='The expression of a numeric data type.' required='true' />" +
				"<input name='length' desc='The precision to round the numeric expression to.' required='true' />" +
				"<input name='function' desc='Optional type of operation to perform. When the function parameter is omitted or has a value of 0 (default), numeric_expression is rounded. When a value other than 0 is specified, numeric_expression is truncated.' />" +
				"<output desc='The absolute (positive) value of the specified numeric expression.' xs:type='double'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			if (param.Length < 2)
				throw new RSBException("ROUND", "You can set two parameters.");
			if (param.Length > 3)
				throw new RSBException("ROUND", "You can set at most three parameters.");

			int n_decimals = 0;
			// Counted from the raw text, so "1.2500" gives 4 decimals.
			int idx = param[0].IndexOf('.');
			if (idx > -1) {
				n_decimals = param[0].Substring(idx + 1).Length;
			}

			double[] d = new double[1];
			if (!Math12.GetDouble(param[0], d))
				Math12.CannotCast("ROUND", param[0]);
			double value = d[0];

			int[] i = new int[1];
			if (!Math12.GetInt(param[1], i))
				Math12.CannotCastToInteger("ROUND", param[1]);
			int length = i[0];

			bool truncate = false;
			int[] t = new int[1];
			if (param.Length > 2) {					
				if (!Math12.GetInt(param[2], t))
					Math12.CannotCastToInteger("ROUND", param[2]);
				// Any nonzero third argument selects truncation.
				if (t[0] != 0)
					truncate = true;
			}

			// First rounds to the input's own precision; the requested length is applied to this
			// result below.
			double @out = Math12.RoundTT(n_decimals, value);
			if (truncate) {
				@out = Math12.TruncateTT(length, @out);
			}
			else {
				@out = Math12.RoundTT(length, @out);
			}
			// A zero result uses "0" because the "#" placeholder prints nothing for a zero value.
			string format = @out == 0 ? "0" : "#";


			// The trailing "0" specifiers keep the input's digit count: ROUND("3.14159", "2")
			// rounds to 3.14 and prints "3.14000".
			if (n_decimals > 0) {
				format += "." + new replicate().Format(new string[] { "0", "" + n_decimals});
			}
			// The format is applied with the current culture's decimal separator.
			return @out.ToString(format);		

		}
	}
}
