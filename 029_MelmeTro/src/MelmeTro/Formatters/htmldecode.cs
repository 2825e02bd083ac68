/*
 * HTML-decodes the attribute value through FileTimeHelpers.HtmlDecode; an empty value returns
 * Core.EMPTY without calling it.
 */
namespace MelmeTro.Formatters
{
	public class htmldecode : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title = '[rss:attr | htmldecode()]' desc='Converts the attribute value to an HTML-decoded string.'>" + Core.FHTMLNS + "<output desc='The result of HTML decoding.'/></rsb:info>"; 
		}
		
		public override string Format(string aval, string[] param) 
		{
			return FileTimeHelpers.IsEmpty(aval) ? Core.EMPTY : FileTimeHelpers.HtmlDecode(aval);
		}
	}
}
