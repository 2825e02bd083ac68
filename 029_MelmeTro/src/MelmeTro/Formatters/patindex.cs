/*
 * Finds a SQL-style wildcard pattern in a string and returns its 1-based start position, or "0"
 * when it is not found. Format strips a leading or trailing % from the pattern and turns a side
 * without % into a regex anchor. It then rewrites each remaining character as a regex token and
 * runs the result against the second argument.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using MelmeTro;

namespace MelmeTro.Formatters {
	public class patindex : function, RSBFormatter {

		public string Info() {
			string info = "<rsb:info title='PATINDEX(pattern, expression)' desc='Returns the starting position of the first occurrence of the pattern in the expression. Returns 0 if the pattern is not found.'>" + FSQLSTRING +
				"<input name='pattern' desc='The character expression that contains the sequence to be found. The wild card character % can be used only at the start or end of the expression.' req='true'/>" +
				"<input name='expression' desc='The expression, typically a column, to search for the pattern.' req='true'/>" +
				"<output desc='The starting position of the first occurrence of the pattern in the expression.' xs:type='int'/></rsb:info>";
			return info;
		}

		public override string Format(string[] param) {
			// A null or empty pattern returns null before the second argument is read.
			if (param[0] == null || param[0].Length <= 0) {
				return null;
			}


			string pattern = param[0];
			bool startsWithPercent = false;
			bool endsWithPercent = false;

			// Remove beginning and ending percent if exist
			if (pattern.StartsWith("%")) {
				startsWithPercent = true;
			}
			if (pattern.EndsWith("%")) {
				endsWithPercent = true;
			}
			// "%abc%" becomes "abc", which may match anywhere.
			if (startsWithPercent && endsWithPercent) {
				pattern = pattern.Substring(1, pattern.Length - 2);
			}
			else if (startsWithPercent && !endsWithPercent) {
				// "%abc" becomes "abc$", so only a match at the end counts.
				pattern = pattern.Substring(1) + "$";
			}
			else if (!startsWithPercent && endsWithPercent) {
				// "abc%" becomes "^abc", so only a match at the start counts.
				pattern = "^" + pattern.Substring(0, pattern.Length - 1);
			}
			else {
				// A pattern with no % at either end returns "0" without searching.
				return "0";
			}

			// Convert Sql pattern to C# Regexp pattern	(see also http://manual.intersystems.com/cache/2008.1/classreference/%25Collection.SQL.html#PATTERNMATCHALL)
			StringBuilder b = new StringBuilder();
			for (int i = 0; i < pattern.Length; i++) {
				char c = pattern[i];
				switch (c) {
					// An underscore becomes ".", matching any single character; the Singleline
					// option lets it match a newline too.
					case '_':					
						b.Append(".");
						break;
					default:
						// Keeps the anchors added above unescaped. A ^ at index 0 is present only
						// when no leading % was found, and a $ at the end only when no trailing %
						// was found.
						if ((c == '^' && i == 0 && !startsWithPercent) || (c == '$' && i == pattern.Length - 1 && !endsWithPercent)) {
							b.Append(c);
						}
						else {
							// Every other character, including a % in the middle, is escaped and
							// matched literally.
							b.Append(Regex.Escape(c.ToString()));
						}
						break;
				}
			}

			pattern = b.ToString();
			Regex r = new Regex(pattern, RegexOptions.Singleline);
			Match m = r.Match(param[1]);

			if(m.Success){
				// Match.Index is 0-based, so 1 is added: "%b%" searched in "abc" returns "2".
				return "" + (m.Index + 1);
			}
			else{ 
				return "0";
			}

		}
	}
}
