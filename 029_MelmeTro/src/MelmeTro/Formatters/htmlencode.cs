/*
 * HTML-encodes the attribute value through FileTimeHelpers.HtmlEncode, returning Core.EMPTY for an
 * empty value.
 */
using System;

namespace MelmeTro.Formatters
{
	public class htmlencode : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title = '[rss:attr | htmlencode()]' desc='Converts the attribute value to an HTML-encoded string.'>" + Core.FHTMLNS + "<input name='escapespaces' desc='Whether or not to encode spaces in the value. The default value is false.'><output desc='The result of HTML encoding.'/></rsb:info>"; 
		}
	 
		public override string Format(string aval, string[] param) 
		{
			if(FileTimeHelpers.IsEmpty(aval))
				return Core.EMPTY;

			// Space encoding is turned on only when the first parameter lowercases to exactly
			// true, so True or TRUE work but yes or 1 do not.
			if ( param != null && param.Length > 0 )
				return FileTimeHelpers.HtmlEncode(aval, param[0].ToLower().Equals("true"));

			return FileTimeHelpers.HtmlEncode(aval, false);
		}
	}
}
