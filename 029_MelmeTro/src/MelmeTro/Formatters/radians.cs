/*
 * Converts its first argument from degrees to radians with Math12.ToRadians after parsing it as a
 * double. A missing argument or unparsable text raises an RSBException.
 */
using System.Data;
using MelmeTro;

namespace MelmeTro.Formatters {
	public class radians : function, RSBFormatter {

		public string Info() {
			string info = "<rsb:info title='RADIANS ( float_expression )' desc='Returns the angle in radians of the angle in degrees.'>" + FSQLMATH +
				"<input name='float_expression' desc='The degrees of the angle as a float expression.' required='true' />" +
				"<output desc='The angle in radians.' xs:type='double'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			if (param.Length < 1)
				throw new RSBException("RADIANS", "You must set one parameter.");

			double[] d = new double[1];
			if (!Math12.GetDouble(param[0], d))
				Math12.CannotCast("RADIANS", param[0]);

			// Extra arguments are ignored; an input of 90 yields about 1.5708.
			return Math12.ToRadians(d[0]).ToString();
		}
	}
}
