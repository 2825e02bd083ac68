/*
 * Returns the first argument unless it is null or empty, in which case the second argument is
 * returned as is, even if it is also null.
 */
using MelmeTro;

namespace MelmeTro.Formatters {
	public class isnull : function, RSBFormatter {

		public string Info() {
			string info = "<rsb:info title='ISNULL ( check_expression , replacement_value )' desc='Replaces null with the specified replacement value.'>" + FSQLSTRING +
				"<input name='check_expression' desc='The expression to be checked for null.' required='true' />" +
				"<input name='replacement_value' desc='The expression to be returned if check_expression is null.' required='true' />" +
				"<output desc='Returns the value of check_expression if it is not null; otherwise, replacement_value is returned.'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			// Exactly two arguments are required; any other count raises an RSBException.
			if (param.Length != 2)
				throw new RSBException("isnull", "You must set two parameters.");
			// An empty string is treated like null, so ISNULL("", "x") yields "x".
			if (param[0] == null || param[0].Length <= 0){
                return param[1];
            }
			return param[0];
		}

	}
}
