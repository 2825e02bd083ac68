 
/*
 * Compares the attribute value and the first parameter as doubles. It returns the second
 * parameter, or Core.TRUE, when the value is strictly greater, and otherwise the third parameter
 * or Core.FALSE.
 */
namespace MelmeTro.Formatters
{
	public class isgreater : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info() 
		{
			string info = "<rsb:info title='[rss:attr | " + MyName() + "(value[, ifgreater][, ifnotgreater])]' desc='Returns true (or ifgreater) if the attribute value is greater than the parameter value, false (or ifnotgreater) otherwise.'>" + Core.FMATHNS + "<input name='value' desc='The numeric value to compare with the attribute value.' required='true' /><input name='ifgreater'    desc='The value returned if the attribute value is greater than the parameter value.' default='true'  /><input name='ifnotgreater' desc='The value returned if the attribute value is not greater than the parameter value.' default='false' /><output desc='The string true/false or ifgreater/ifnotgreater as described.'/></rsb:info>";
			return info;
		}
	 
		public override string Format(string aval, string[] param) 
		{
			// The comparison value is required; with no parameters an RSBException is thrown.
			if(param.Length < 1)
				throw new RSBException(MyName(), "You must set one parameter.");

			double val =	FileTimeHelpers.ToDouble(aval,		0.0);
			double param1 =	FileTimeHelpers.ToDouble(param[0],	0.0);

			string ifgreater = param != null && param.Length > 1 ? param[1] : Core.TRUE;
			string ifnotgreater = param != null && param.Length > 2 ? param[2] : Core.FALSE;

			return (val > param1) ? ifgreater : ifnotgreater;
		}
	}
}
