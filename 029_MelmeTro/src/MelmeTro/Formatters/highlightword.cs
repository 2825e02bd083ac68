/*
 * Wraps every whole-word, case-insensitive occurrence of the keyword in the attribute value in a
 * yellow-background span.
 */
using System;
using System.Text.RegularExpressions;
using MelmeTro;

namespace MelmeTro.Formatters
{
	public class highlightword : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title='[rss:attr | " + MyName() + "(keyword)]' desc='Highlights occurences of the specified keyword for easier viewing.'>" + Core.FHTMLNS + "<input name='keyword' desc='The keyword to highlight.' required='true'/><output desc='The highlighted HTML string.' /></rsb:info>"; 
		}
	 
		public override string Format(string aval, string[] param) 
		{
			if(param.Length < 1)
				throw new RSBException(MyName(), "You must set one parameter.");

			// An empty keyword returns the value unchanged.
			if ( FileTimeHelpers.IsEmpty(param[0]) ) return aval;

			// The span holds the keyword as given, not the matched text, so keyword foo applied to
			// Foo bar yields a span containing foo.
			string sSubstrToReplace_WithPreamble = "<span style='background-color:#FFFF00'>" + param[0] + "</span>";
			// The keyword is passed through FileTimeHelpers.RegexEscape before it goes into the pattern, and the \b
			// anchors limit matches to whole words.
			string sSubstrToReplace = @"\b" + FileTimeHelpers.RegexEscape(param[0]) + @"\b";

			return Regex.Replace(aval, sSubstrToReplace, sSubstrToReplace_WithPreamble, RegexOptions.IgnoreCase);
		}
	}
}
