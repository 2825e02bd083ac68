/*
 * Returns the zero-based index of the first occurrence of the first parameter in the attribute
 * value, at or after an optional start index, as an integer string, or -1 when the substring is
 * absent.
 */
using System;

namespace MelmeTro.Formatters
{
	public class lfind : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title='[rss:attr | " + MyName() + "(substring[, startindex]) ]' desc='Returns the lowest index at which the substring is found in the attribute value.'>" + Core.FSTRINGNS + "<input name='substring' desc='The string to search for in the original value.' required='true' /><input name='startindex' desc='The index at which to start the search.' default='0' /><output desc='The index at which the substring is found.  If the substring is not found, -1 is returned.'/></rsb:info>";
		}
	 
		public override String Format(String aval, String[] param) 
		{
			if(param.Length < 1)
				throw new RSBException(MyName(), "You must set at least one parameter.");

			int startindex = param.Length>1 ? FileTimeHelpers.ToInt(param[1], 0) : 0;
	
			// The start is clamped to the range 0 through length minus one, so in abc a start of
			// 10 searches from 2, and an empty value searches from 0.
			startindex = Math.Min(startindex, aval.Length-1);
			startindex = Math.Max(startindex, 0);
			
			return FileTimeHelpers.FormatInteger(aval.IndexOf(param[0], startindex));
		}
	}
}
