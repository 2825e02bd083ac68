/*
 * Returns a newly generated GUID on every call, ignoring the attribute value.
 */
using System;

namespace MelmeTro.Formatters
{
	public class guid : SingleValueFormatter, RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title='[rss:attr | guid([printslashes])]' desc='Returns a new GUID.  If true is specified as a parameter, the slashes will be included.'>" + Core.FMISCNS + "<input name='printslashes' desc='Whether to include slashes in the new GUID.' default='False'/><output desc='The new GUID.'/></rsb:info>"; 
		}
	 
		public override string Format(string aval, string[] param) 
		{
			bool printslashes = false;
			if(param != null && param.Length > 0)
				printslashes = FileTimeHelpers.ToBool(param[0], false);

			// ToString gives 36 characters: 32 hex digits in groups split by four hyphens. Unless
			// the first parameter reads as true through ToBool, the hyphens are removed, leaving
			// 32.
			string newguid = Guid.NewGuid().ToString();
			if(!printslashes)
				newguid = newguid.Replace("-", "");
			return newguid;
		}
	}
}
