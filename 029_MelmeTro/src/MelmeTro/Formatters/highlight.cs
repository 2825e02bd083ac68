/*
 * Turns RSBScript tag markup into colored HTML. Format runs tagPattern over the text, and
 * ColorizeTag rebuilds each matched tag as spans, calling ColorizeArgValue for every quoted
 * attribute value. The colors table and both regexes are built once in the constructor and shared
 * by every later call. Text between tags passes through unchanged.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Specialized;
using MelmeTro;

namespace MelmeTro.Formatters
{
	public class highlight : SingleValueNotNullFormatter, RSBFormatter
	{
		Regex  tagPattern;
		Regex  argValuePattern;

		/// <summary>
		/// Maps each part of a tag to the CSS color used for its span.
		/// </summary>
		NameValueCollection colors;		
		
		public string Info() 
		{
			return "<rsb:info title='[rss:attr | " + MyName() + "()]' desc='Colorizes RSBScript for easier viewing.'>" + Core.FHTMLNS + "<output desc='The colorized HTML string.' /></rsb:info>"; 
		}
		
		public override string Format(string aval, string[] param) 
		{
			string result = aval;

			result = tagPattern.Replace( result, new MatchEvaluator( ColorizeTag ) );

			return result;
		}

		public highlight()
		{
			colors = new System.Collections.Specialized.NameValueCollection();
			colors.Add("tag", "#0000FF");
			colors.Add("element", "#0000FF");
			colors.Add("args", "#0000A0");
			colors.Add("arg value", "#FF0080");
			colors.Add("comment", "#008000");
			colors.Add("equals", "#000000");

			// starttag takes the < with any slashes or question marks, element the name up to
			// whitespace, ? or >, args the lazily matched rest, and endtag the closing slashes, ?,
			// dashes and >.
			tagPattern = new Regex( "(?<starttag></*\\?*)(?<element>[^\\s?>]+)(?<args>\\s*[^>]*?)(?<endtag>/*\\?*-*>)",
				RegexOptions.Singleline);
			argValuePattern = new Regex( @"=\s*[""|'].*?[""|']",
				RegexOptions.Compiled | RegexOptions.Singleline );
		}

		string ColorizeTag( Match match )
		{
			string result = "";

			string starttag = match.Groups["starttag"].Value;
			string element  = match.Groups["element"].Value;
			string args     = match.Groups["args"].Value;
			string endtag   = match.Groups["endtag"].Value;

			// Comments match as element !-- with endtag -->, and are written whole in the comment
			// color.
			if ( element=="!--" && endtag == "-->")
			{
				result = result + "<span style='color:" + colors["comment"] + "'>&lt;--" + args + "--&gt; </span>";
				return result;
			}

			result = result + "<span style='color:" + colors["tag"] + "'>"     + starttag.Replace("<","&lt;").Replace(">","&gt;") + "</span>";
			result = result + "<span style='color:" + colors["element"] + "'>" + element + "</span>";

			if ( args != "" )
			{
				result = result + "<span style='color:" + colors["args"] + "'>" + argValuePattern.Replace( args, 
					new MatchEvaluator( ColorizeArgValue )
					) + "</span>";
			}

			result = result + "<span style='color:" + colors["tag"] + "'>"     + endtag.Replace("<","&lt;").Replace(">","&gt;") + "</span>";

			return result;
		}

		string ColorizeArgValue( Match match )
		{
			// Substring(1) drops the leading =, which is emitted separately in the equals color.
			return "<span style='color:" + colors["equals"] + "'>=</span>" + 
				"<span style='color:" + colors["arg value"] + "'>" + 
				match.Value.Substring(1) + "</span>";
		}

	}

}
