/*
 * Returns the first parameter, or Core.TRUE, when the attribute value is non-empty and every
 * character is a digit; otherwise it returns the second parameter or Core.FALSE.
 */
using System;

namespace MelmeTro.Formatters
{
	public class isnumeric : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title='[rss:attr | " + MyName() + "([ifnum][, ifnotnum])]' desc='Returns true (or ifnum) if all characters in the attribute value are digits and there is at least one character, false(or ifnotnum) otherwise.'>" + Core.FSTRINGNS + "<input name='ifnum' desc='The value returned if the attribute value is numeric.' default= 'true' /><input name='ifnotnum' desc='The value returned if the attribute value is not numeric.' default= 'false' /><output desc='The string true/false or ifnum/ifnotnum as described.'/></rsb:info>"; 
		}
	 
		public override string Format(string aval, string[] param) 
		{
			string ifnum    = param != null && param.Length > 0 ? param[0] : Core.TRUE;
			string ifnotnum = param != null && param.Length > 1 ? param[1] : Core.FALSE;

			if ( FileTimeHelpers.IsEmpty(aval) ) return ifnotnum;

			for(int i = 0; i < aval.Length; i++) 
			{
				char c = aval[i];
				// Only digits count, so signs, decimal points and spaces fail: 42 gives ifnum,
				// while -42 and 4.2 give ifnotnum.
				if(!Char.IsDigit(c))
					return ifnotnum;
			}

			return ifnum;
		}
	}
}
