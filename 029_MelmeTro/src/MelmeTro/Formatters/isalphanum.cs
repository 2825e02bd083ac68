/*
 * Returns the first parameter, or Core.TRUE, when the attribute value is non-empty and consists
 * only of letters and digits; otherwise it returns the second parameter or Core.FALSE.
 */
using System;

namespace MelmeTro.Formatters
{
	public class isalphanum : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title='[rss:attr | " + MyName() + "([ifalphanum][, ifnotalphanum]) ]' desc='Returns true (or ifalphanum) if all characters in the attribute value are alphanumeric and there is at least one character, false (or ifnotalphanum) otherwise.'>" + Core.FSTRINGNS + "<input name='ifalphanum' desc='The value returned if the attribute value is alphabetic or numeric.' default= 'true' /><input name='ifnotalphanum' desc='The value returned if the attribute value is not alphabetic or numeric.' default= 'false' /><output desc='The string true/false or ifalphanum/ifnotalphanum as described.'/></rsb:info>"; 
		}
	 
		public override string Format(string aval, string[] param) 
		{
			string ifalphanum    = param != null && param.Length > 0 ? param[0] : Core.TRUE;
			string ifnotalphanum = param != null && param.Length > 1 ? param[1] : Core.FALSE;

			// An empty value is never alphanumeric, so it takes the ifnotalphanum result.
			if ( FileTimeHelpers.IsEmpty(aval) ) return ifnotalphanum;

			for(int i = 0; i < aval.Length; i++) 
			{
				char c = aval[i];
				// Char.IsLetterOrDigit uses Unicode categories, so spaces, underscores and hyphens
				// all fail, and a1_b returns ifnotalphanum at the underscore.
				if(!Char.IsLetterOrDigit(c))
					return ifnotalphanum;
			}

			return ifalphanum;
		}
	}
}
