/*
 * Computes a logarithm of the first argument, natural by default or in the base given as the
 * second argument. Both values are parsed to double through Math12, and a parse failure raises an
 * RSBException via CannotCast. Any arguments past the second are ignored.
 */
using System;
using System.Data;
using MelmeTro;

namespace MelmeTro.Formatters {
	public class log : function, RSBFormatter {

		public string Info() {
			string info = "<rsb:info title='LOG ( float_expression [, base ] )' desc='Returns the natural logarithm of the specified float expression.'>" + FSQLMATH +
				"<input name='float_expression' desc='The float expression.' required='true' />" + 
				"<input name='base' desc='The optional integer argument that sets the base for the logarithm.'/>" +
				"<output desc='The natural logarithm.' xs:type='double'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			if (param.Length < 1)
				throw new RSBException("LOG", "You must set at least one parameter.");

			// Single-slot array filled by Math12.GetDouble. It is reused for the base after the
			// value has been copied out.
			double[] d = new double[1];
			if (!Math12.GetDouble(param[0], d))
				Math12.CannotCast("LOG", param[0]);
			double val = d[0];
			double @base =  Math.E;
			if (param.Length > 1) {
				if (!Math12.GetDouble(param[1], d))
					Math12.CannotCast("LOG", param[1]);
				@base = d[0];
			}
			// Change-of-base division: LOG(8, 2) gives ln 8 / ln 2 = 3, and with the default base
			// e the divisor is 1.
			return ((Math.Log(val) / Math.Log(@base))).ToString();
		}

	}
}
