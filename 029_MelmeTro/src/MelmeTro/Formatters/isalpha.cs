/*
 * Returns the first parameter, or Core.TRUE, when the attribute value is non-empty and every
 * character is a letter; otherwise it returns the second parameter or Core.FALSE.
 */
using System;

namespace MelmeTro.Formatters
{
	public class isalpha : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title='[rss:attr | " + MyName() + "([ifalpha][, ifnotalpha])]' desc='Returns true (or ifalpha) if all characters in the attribute value are alphabetic and there is at least one character, false (or ifnotalpha) otherwise.'>" + Core.FSTRINGNS + "<input name='ifalpha' desc='The value returned if the attribute value is alphabetic.' default= 'true' /><input name='ifnotalpha' desc='The value returned if the attribute value is not alphabetic.' default= 'false' /><output desc='The string true/false or ifalpha/ifnotalpha as described.'/></rsb:info>"; 
		}
	 
		public override string Format(string aval, string[] param) 
		{

			string ifalpha    = param != null && param.Length > 0 ? param[0] : Core.TRUE;
			string ifnotalpha = param != null && param.Length > 1 ? param[1] : Core.FALSE;

			// An empty value is never alphabetic.
			if ( FileTimeHelpers.IsEmpty(aval) ) return ifnotalpha;

			for(int i = 0; i < aval.Length; i++) 
			{
				char c = aval[i];
				// Char.IsLetter accepts any Unicode letter, so é passes; the first non-letter ends
				// the scan, so abc1 returns ifnotalpha at the 1.
				if(!Char.IsLetter(c))
					return ifnotalpha;
			}
        	
			return ifalpha;
		}
	}

}
