 
/*
 * Checks whether the attribute value lies in the closed range from the first parameter to the
 * second, comparing all three as doubles. If so it returns the third parameter or Core.TRUE,
 * otherwise the fourth or Core.FALSE.
 */
namespace MelmeTro.Formatters
{
	public class isbetween : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title='[rss:attr | isbetween(lowvalue, highvalue[, ifbetween][, ifnotbetween])]' desc='Returns true (or ifbetween) if the attribute value is greater than or equal to the first parameter value and less than or equal to the second parameter value, false (or ifnotbetween) otherwise.'>" + Core.FMATHNS + "<input name='lowvalue' desc='The lower bound of the range to check.' required='true' /><input name='highvalue' desc='The higher bound of the range to check.' required='true' /><input name='ifbetween'    desc='The value returned if the attribute value is greater than or equal to the first parameter value and less than or equal to the second parameter value.' default='true'  /><input name='ifnotbetween' desc='The value returned if the attribute value is less than the first parameter value or greater than the second parameter value.' default='false' /><output desc='The string true/false or ifbetween/ifnotbetween as described.'/></rsb:info>";
		}

		public override string Format(string aval, string[] param) 
		{
			if(param.Length < 2)
				throw new RSBException(MyName(), "You must set two parameters.");

			double val =	FileTimeHelpers.ToDouble(aval,		0.0);
			double param1 =	FileTimeHelpers.ToDouble(param[0],	0.0);
			double param2 =	FileTimeHelpers.ToDouble(param[1],	0.0);

			string ifbetween = param != null && param.Length > 2 ? param[2] : Core.TRUE;
			string ifnotbetween = param != null && param.Length > 3 ? param[3] : Core.FALSE;

			// Both ends are inclusive: 5 with bounds 1 and 5 is between, 5.01 is not, and when the
			// low bound exceeds the high bound no value qualifies.
			return (val >= param1 && val <= param2) ? ifbetween : ifnotbetween;
		}
	}
}
