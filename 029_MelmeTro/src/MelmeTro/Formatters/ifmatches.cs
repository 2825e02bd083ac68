/*
 * Tests the attribute value against the first parameter with Matcher.Matches. On a match it
 * returns the second parameter, otherwise the third, falling back to Core.TRUE and Core.FALSE when
 * those are absent.
 */
namespace MelmeTro.Formatters
{
	public class ifmatches : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title='[rss:attr | ifmatches(value[, ifmatch][, ifnotmatch])]' desc='Returns the second parameter if the attribute value matches the first parameter, otherwise the third.'>" + Core.FSTRINGNS + "<input name='value'      desc='The value that will be compared with the attribute value.' required='true' /><input name='ifmatch'    desc='The value returned if the attribute value matches with the parameter value.' default='true'  /><input name='ifnotmatch' desc='The value returned if the attribute value does not match the parameter value.' default='false' /><output desc='The result of the match.'/></rsb:info>";
		}

		public override string Format(string aval, string[] param) 
		{
			string matchres = Core.TRUE;
			string notmatchres = Core.FALSE;

			// The pattern is required; with no parameters the formatter throws an RSBException
			// instead of choosing a result.
			if(param.Length < 1)
				throw new RSBException(MyName(), "You must set at least one parameter.");

			if(param.Length > 1)
				matchres=param[1];
			if(param.Length > 2)
				notmatchres=param[2];

			return Matcher.Matches(aval, param[0]) ? matchres : notmatchres;

		}
	}
}
