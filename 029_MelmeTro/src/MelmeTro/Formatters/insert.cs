/*
 * Inserts the second parameter into the attribute value at the index given by the first; fewer
 * than two parameters throws.
 */
using System;

namespace MelmeTro.Formatters
{
	public class insert : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title='[rss:attr | insert(index, string)]' desc='Inserts the specified string at the specified index.'>" + Core.FSTRINGNS + "<input name='index' desc='The index of the position in the original value where the new string should be inserted.' required='true' /><input name='string' desc='The string to insert into the original value.' required='true' /><output desc='The updated string.'/></rsb:info>"; 
		}
	
		public override string Format(string aval, string[] param) 
		{
			if (param.Length < 2)
				throw new RSBException(MyName(), "Not enough arguments.");

			int startindex = FileTimeHelpers.ToInt(param[0], 0);

			// The index is clamped to the range 0 through the value's length, so inserting X at 9
			// into hello gives helloX, and at -3 gives Xhello.
			startindex = Math.Max(startindex, 0);
			startindex = Math.Min(startindex, aval.Length);

			string inserted = param[1];

			string newvalue = aval.Substring(0, startindex) + inserted + aval.Substring(startindex);

			return newvalue;
		}
	}
}
