/*
 * Turns an attribute value string, plus an optional parameter array, into one output string
 * through a set of named formatter classes. Most classes derive from SingleValueNotNullFormatter
 * and override Format. They also implement RSBFormatter's Info, which returns an rsb:info XML
 * fragment describing the inputs, defaults and output. Numbers, booleans, dates and token
 * splitting are parsed through DateHelpers, and results come back through
 * DateHelpers.FormatDouble/FormatInteger or Core constants such as Core.TRUE, Core.FALSE and
 * Core.EMPTY. Several classes are empty subclasses that expose a parent's behaviour under another
 * name, and Info titles built from this.GetType().Name then show the alias. The only state kept
 * across calls is nowhitespace's static pattern and random's lock-guarded static generator.
 */
using System;
using System.Text;
using MelmeTro;
using System.Data;
using System.IO;
// for md5 hashing
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Globalization;
using MelmeTro.Formatters;

namespace MelmeTro.Formatters
{
	/// <summary>
	/// Empty subclass that inherits everything from isnumeric and is reachable under the name
	/// isdigit.
	/// </summary>
	public class isdigit : isnumeric
	{

	}

	public class isequal : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return  "<rsb:info title='[rss:attr | isequal(value[, ifequal][, ifnotequal])]' desc='Returns true (or ifequal) if the attribute value is equal the parameter value, false (or ifnotequal) otherwise.'>" + Core.FMATHNS +
						"<input name='value' desc='The numeric value to compare with the attribute value.' required='true' />" +
						"<input name='ifequal'    desc='The value returned if the attribute value is equal the parameter value.' default='true'  />" +
						"<input name='ifnotequal' desc='The value returned if the attribute value is not equal the parameter value.' default='false' />" +
						"<output desc='The string true/false or ifequal/ifnotequal as described.'/>" +
					"</rsb:info>";
		}
		public override string Format(string aval, string[] param)
		{
			// The value to compare against has no default, so omitting it is an error rather than
			// a silent comparison.
			if (param.Length < 1)
				throw new RSBException(this.GetType().Name, "You must set one parameter.");

			double val,myval;
			val = DateHelpers.ToDouble(aval,0.0);

			myval = DateHelpers.ToDouble(param[0],0.0); 

			// Optional second and third parameters replace the Core.TRUE/Core.FALSE results; for
			// example, isequal(5, yes, no) on "5" yields "yes".
			string trueval = (param != null && param.Length > 1) ? param[1] : Core.TRUE;
			string falseval = (param != null && param.Length > 2) ? param[2] : Core.FALSE;

			string rtn = (val == myval) ? trueval : falseval;

			return rtn;
		}
	}

	/// <summary>
	/// Checks whether param refers to a leap year
	/// </summary>
	public class isleap : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return "<rsb:info title='[rss:attr | " + this.GetType().Name + "([ifleap][, ifnotleap])]' desc='Returns true (or ifleap) if the year represented by the attribute value(4 digits) is a leap year. Otherwise returnes false (or ifnotleap).'>" +
					Core.FDATENS + 
					"<input name='ifleap'    desc='The value returned if the attribute value is a leap year.' default='true'  />" +
					"<input name='ifnotleap' desc='The value returned if the attribute value is not a leap year.' default='false' />" +
					"<output desc='True (or ifleap) if the year is leap. False (or ifnotleap) otherwise.' />" +
				"</rsb:info>";
		}

		/// <summary>
		/// The two optional parameters only choose the output strings. The year itself comes from
		/// the attribute, converted with ToInt (1 as the second argument), and the leap-year
		/// decision is made by Core.Date.IsLeapYear.
		/// </summary>
		public override string Format(string aval, string[] param)
		{
			string trueVal = param != null && param.Length > 0 ? param[0] : Core.TRUE;
			string falseVal = param != null && param.Length > 1 ? param[1] : Core.FALSE;
			
			// An empty attribute short-circuits to the "not leap" result without any year parsing.
			if (DateHelpers.IsEmpty(aval))
				return falseVal;
			
			int fYear = DateHelpers.ToInt(aval,1);
			string retVal = Core.Date.IsLeapYear(fYear) ? trueVal : falseVal;
			
			return retVal;

		}
	}

	public class isless : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return  "<rsb:info title='[rss:attr | " + this.GetType().Name + "(value[, ifless][, ifnotless])]' desc='Returns true (or ifless) if the attribute value is less than the parameter value, false (or ifnotless) otherwise.'>" + Core.FMATHNS +
						"<input name='value' desc='The numeric value to compare with the attribute value.' required='true' />" +
						"<input name='ifless'    desc='The value returned if the attribute value is less than the parameter value.' default='true'  />" +
						"<input name='ifnotless' desc='The value returned if the attribute value is not less than the parameter value.' default='false' />" +
						"<output desc='The string true/false or ifless/ifnotless as described.'/>" +
					"</rsb:info>";
		}

		/// <summary>
		/// Strict numeric less-than on the parsed doubles, so equal values give falseval; for
		/// example, "3" against "3" returns falseval, while "2.5" against "3" returns trueval.
		/// </summary>
		public override string Format(string aval, string[] param)
		{
			if (param.Length < 1)
				throw new RSBException(this.GetType().Name, "You must set one parameter.");

			double val,myval;
			val = DateHelpers.ToDouble(aval,0.0);

			myval = DateHelpers.ToDouble(param[0],0.0); 

			string trueval = (param != null && param.Length > 1) ? param[1] : Core.TRUE;
			string falseval = (param != null && param.Length > 2) ? param[2] : Core.FALSE;

			string rtn = (val < myval) ? trueval : falseval;

			return rtn;
		}
	}

	public class islower : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return "<rsb:info title='[rss:attr | islower([iflower][, ifnotlower])]'" + 
						"desc='Returns true (or iflower) if all letters in the attribute value are lowercase and there is at least one character that is a letter, false(or ifnotlower) otherwise.'>" + Core.FSTRINGNS +
						"<input name='iflower' desc='The value returned if the attribute value is lowercase.' default= 'true' />" +
						"<input name='ifnotlower' desc='The value returned if the attribute value is not lowercase.' default= 'false' />" +
						"<output desc='The string true/false or iflower/ifnotlower as described.'/>" +
					"</rsb:info>";
		}

		/// <summary>
		/// Optional parameters choose the output strings. An empty attribute returns isFalse, and
		/// otherwise the loop requires every character to pass char.IsLower.
		/// </summary>
		public override string Format(string aval, string [] param)
		{
			string isTrue = param != null && param.Length > 0 ? param[0] : Core.TRUE;
			string isFalse = param != null && param.Length > 1 ? param[1] : Core.FALSE;
			
			if (DateHelpers.IsEmpty(aval))
				return isFalse;

			// The loop stops at the first character that is not lowercase; digits and spaces count
			// as failures here. For example, "abc" returns isTrue, while "abc1" and "ab c" return
			// isFalse.
			for(int aIndex = 0; aIndex < aval.Length; aIndex++)
			{
				char aChar = aval[aIndex];
				if(!char.IsLower(aChar))
					return isFalse;
			}
			return isTrue;
		}
	}

	/// <summary>
	/// Checks whether a string only contains whitespace characters
	/// </summary>
	public class isspace : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return "<rsb:info title='[rss:attr | " + this.GetType().Name + "([ifspace][, ifnotspace])]' desc='Return true (or ifspace) if there are only whitespace characters in the attribute value and there is at least one character, false (or ifnotspace) otherwise.'>" +
					Core.FSTRINGNS +
					"<input name='ifspace' desc='The value returned if attribute value is space.' default= 'true' />" +
					"<input name='ifnotspace' desc='The value returned if attribute value is not space.' default= 'false' />" +
					"<output desc='The string true/false or ifspace/ifnotspace as described.'/>" +
				"</rsb:info>";
		}

		/// <summary>
		/// An empty attribute returns isFalse, so at least one character is needed for a true
		/// result; for example, " \t" returns isTrue and " a " returns isFalse.
		/// </summary>
		public override string Format(string aval, string[] param)
		{
			string isTrue = param != null && param.Length > 0 ? param[0] : Core.TRUE;
			string isFalse = param != null && param.Length > 1 ? param[1] : Core.FALSE;
			

			if (DateHelpers.IsEmpty(aval))
			{
				return isFalse;
			}

			// Scans every character and stops at the first one that char.IsWhiteSpace rejects.
			for(int aIndex = 0; aIndex < aval.Length; aIndex++)
			{
				char aChar = aval[aIndex];
				if(!char.IsWhiteSpace(aChar))
					return isFalse;
			}
			return isTrue;
		}
	}

	public class isupper : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return "<rsb:info title='[rss:attr | isupper([ifupper][, ifnotupper])]'" + 
					"desc='Returns true (or ifupper) if all letters in the attribute value are uppercase and there is at least one character that is a letter, false (or ifnotupper) otherwise.'>" + Core.FSTRINGNS +
					"<input name='ifupper' desc='The value returned if the attribute value is uppercase.' default= 'true' />" +
					"<input name='ifnotupper' desc='The value returned if the attribute value is not uppercase.' default= 'false' />" +
					"<output desc='The string true/false or ifupper/ifnotupper as described.'/>" +
					"</rsb:info>";
		}

		/// <summary>
		/// Mirror of islower using char.IsUpper: every character must be uppercase, so "ABC"
		/// returns isTrue and "AB1" or "" returns isFalse.
		/// </summary>
		public override string Format(string aval, string[] param)
		{
			string isTrue = param != null && param.Length > 0  ? param[0] : Core.TRUE;
			string isFalse = param != null && param.Length > 1 ? param[1] : Core.FALSE;

			if (DateHelpers.IsEmpty(aval))
				return isFalse;

			for(int aIndex = 0; aIndex < aval.Length; aIndex++)
			{
				char aChar = aval[aIndex];
				if(!char.IsUpper(aChar))
					return isFalse;
			}
			return isTrue;
		}
	}

	/// <summary>
	/// Returns the concatenation of the attribute with the parameter
	/// </summary>
	public class join : implode
	{
	}

	public class ljust : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return  "<rsb:info title='[rss:attr | " + this.GetType().Name + "(width[, character])]' desc='Returns the attribute value left justified in a string of length specified by the second parameter. Padding is done using the fillchar specified by the first parameter.'>" + Core.FSTRINGNS +
						"<input name='width'     desc='The total width of the output string.' required='true'/>" +
						"<input name='character' desc='The character used for padding. If not specified this defaults to a space.' default=' ' />" +
						"<output desc='The string left justified with the required padding.  The original string is returned if the requested width is less than length of the attribute.'/>" +
					"</rsb:info>";
		}

		/// <summary>
		/// Pads the attribute on the right up to the requested width. The width comes from ToInt
		/// with 0 as the second argument, and the fill character is the first character of the
		/// second parameter, or a space by default.
		/// </summary>
		public override string Format(string aval, string[] param)
		{
			if (param.Length < 1)
			{
				throw new RSBException(this.GetType().Name, "You must set at least one parameter.");
			}

			char fillchar = (char)' ';

			if (param.Length > 1)
				fillchar = param[1][0];

			int wid = DateHelpers.ToInt(param[0],0);

			// Only a width greater than the current length adds padding; a width that is equal or
			// smaller returns the attribute unchanged.
			if (aval.Length < wid)
			{
				// Example: "ab" with width 5 and fill "*" needs 5 - 2 = 3 fill characters, so the
				// result is "ab***".
				int iBlanks = wid-aval.Length;
				string blanks = Core.EMPTY;
				for (int i = 0; i < iBlanks; i++)
					blanks += fillchar;
				return aval + blanks;
			}
			return aval;
		}
	}

	/// <summary>
	/// Empty subclass that exposes ljust's left-justification under the name just.
	/// </summary>
	public class just : ljust
	{
	}

	/// <summary>
	/// Empty subclass that exposes isless's strict numeric comparison under the name lessthan.
	/// </summary>
	public class lessthan : isless
	{
	}

	public class lsplit : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return  "<rsb:info title='[rss:attr | " + this.GetType().Name + "(delimiter, index)]' desc='Splits the string represented by the attribute value into tokens delimited by the first parameter and returns the token at the index specified by the second parameter; counts from the left.'>" + Core.FSTRINGNS +
						"<input name='delimiter' desc='The string used as a separator for splitting the string into tokens.' required='true' />" +
						"<input name='index' desc='The index of the token requested where the first token is at index 1.' required='true' />" +
						"<output desc='The requested token.'/>" +
					"</rsb:info>";
		}

		/// <summary>
		/// Splits the attribute on the delimiter and picks one token by position. Positive
		/// positions count from the left starting at 1, and negative positions count from the right
		/// starting at -1.
		/// </summary>
		public override string Format(string aval, string[] param)
		{
			if (param.Length < 2)
				throw new RSBException(this.GetType().Name, "FYou must set two parameters.");

			int tokenIndex = DateHelpers.ToInt(param[1],1);
			// A position of 0 and an empty attribute both yield an empty string before any
			// splitting happens.
			if (tokenIndex == 0 || DateHelpers.IsEmpty(aval))
			{
				return Core.EMPTY;
			}
			// An empty delimiter parameter falls back to a single space.
			string delim = DateHelpers.IsEmpty(param[0]) ? " " : param[0];
			string[] tokens = DateHelpers.Split(aval, false, delim);
			int count = tokens.Length;

			// Make sure index is in range, index's first value is 1 if it is above zero
			if (tokenIndex >= 1 && tokenIndex <= count)
			{
				// Converts a 1-based position to a 0-based array index; for example, "a,b,c" with
				// delimiter "," and index 2 gives tokens[1] = "b".
				--tokenIndex;
			}
			// Neg Index's First Index is -1, which counts from the back starting at zero
			else if (tokenIndex < 0 && (count + tokenIndex) >= 0)  // Note; tokenIndex is already negative
			{
				// Adds a negative position to the token count; for example, with 3 tokens, index
				// -1 gives 3 + -1 = 2, which is "c", and index -3 gives 0, which is "a".
				tokenIndex = count + tokenIndex;
			}
			else
			{
				// Any position past either end, such as 4 or -4 with 3 tokens, returns an empty
				// string instead of throwing.
				return Core.EMPTY;
			}

			return tokens[tokenIndex];
		}
	}

	/// <summary>
	/// Returns a matched string (using regular expressions) from the input string
	/// </summary>
	public class match : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return "<rsb:info title='[rss:attr | " + this.GetType().Name + "(pattern[, index][, option])]' desc='Searches the string represented by the attribute value for an occurence of the regular expression supplied in the pattern parameter.'>" +
				Core.FSTRINGNS +
				"<input name='pattern' desc='The regular expression pattern to match.' required='true' />" +
				"<input name='index'   desc='The numbered index of the match to return.' default='0'/>" +
				"<input name='option'   desc='Comma-separated list of regular expression options. Some of the commonly used options are IgnoreCase, Multiline, Singleline, and IgnorePatternWhitespace.' default='' />" +
				"<output                     desc='The result of the regular expression match.'/>" +
			"</rsb:info>";
		}

		/// <summary>
		/// Applies a .NET regular expression to the attribute. With no index parameter it returns
		/// the first match's text. With an index of zero or more it returns that match from the
		/// full match collection.
		/// </summary>
		public override string Format(string aval, string[] param)
		{
			if (param.Length < 1)
				throw new RSBException(this.GetType().Name, "You must set at least one parameter.");

			// An empty attribute is returned as it is, and an empty pattern returns Core.EMPTY, so
			// neither case reaches the Regex constructor.
			if (DateHelpers.IsEmpty(aval))
				return aval;

			if (DateHelpers.IsEmpty(param[0]))
				return Core.EMPTY;

			// The value -1 marks "no index given". An index parameter that parses to a negative
			// number also takes the first-match path.
			int index = -1;
			if (param.Length > 1)
			{
				index = DateHelpers.ToInt(param[1], 0);
			}

			RegexOptions regOptions = RegexOptions.None;
			if (param.Length > 2)
			{
				// Options are found by case-insensitive substring search on the third parameter.
				// "IgnoreCase, Multiline" therefore sets both flags, and names that match none of
				// the four checks are ignored.
				string options = param[2].ToLower();
				if (options.IndexOf("singleline") >= 0)
				{
					regOptions|= (RegexOptions.Singleline);
				}
				if (options.IndexOf("multiline") >= 0)
				{
					regOptions|=(RegexOptions.Multiline);
				}
				if (options.IndexOf("ignorecase") >= 0)
				{
					regOptions|=(RegexOptions.IgnoreCase);
				}
				if (options.IndexOf("ignorepatternwhitespace") >=  0)
				{
					regOptions|= (RegexOptions.IgnorePatternWhitespace);
				}
			}

			if (index < 0)
			{
				// Regex.Match returns an unsuccessful Match whose Value is an empty string, so a
				// pattern that finds nothing yields "".
				return Regex.Match(aval,param[0],regOptions).Value;
			}
			
			Regex regex_obj = new Regex(param[0], regOptions);
			MatchCollection matches;
			matches = regex_obj.Matches(aval);
			
			
			// An index at or beyond the number of matches returns an empty string; for example,
			// index 2 with two matches returns "".
			if (index >= matches.Count)
			{
				return "";
			}

			return matches[index].Value;
		}
	}

	public class mathadd : add
	{

	}

	/// <summary>
	/// Returns the modulus of the attribute over the param. 
	/// </summary>
	public class modulus : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return "<rsb:info title='[rss:attr | " + this.GetType().Name + "(value)]' desc='Divides the modulus of the numeric attribute value by the specified parameter value.'>" + Core.FMATHNS +
				"<input name='value' desc='The number to divide the attribute value by.' required='true' />" +
				"<output desc='The modulus of the attribute value divided by the specified parameter.'/>" +
				"</rsb:info>";
		}

		public override string Format(string aval, string[] param)
		{
			if (param.Length < 1)
				throw new RSBException(this.GetType().Name, "You must set one parameter.");

			return DateHelpers.FormatDouble(DateHelpers.ToDouble(aval, 0) % DateHelpers.ToDouble(param[0], 1));
		}
	}

	/// <summary>
	/// Empty subclass that exposes modulus under the name mathmod.
	/// </summary>
	public class mathmod : modulus
	{

	}

	/// <summary>
	/// Raises the attribute value by the parameter value. 
	/// <para>If no parameter is given then the default value is 2 - squares the attribute value. </para>
	/// </summary>
	public class pow : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return  "<rsb:info title='[rss:attr | " + this.GetType().Name + "([value])]' desc='Returns the numeric attribute value raised to the power specified by the parameter value.'>" + Core.FMATHNS +
						"<input name='value' desc='Power to raise the attribute value to.' default='2' />" +
						"<output desc='Result of raising the attribute value to the specified power.'/>" +
					"</rsb:info>";
		}

		/// <summary>
		/// Raises the parsed attribute to the exponent with Math.Pow; the exponent defaults to 2.
		/// For example, "3" gives 9 and "4" with exponent 0.5 gives 2.
		/// </summary>
		public override string Format(string aval, string[] param)
		{
			double powval = 2;

			if (param != null && param.Length > 0)
			{
				powval = DateHelpers.ToDouble(param[0],2.0);
			}

			return DateHelpers.FormatDouble(System.Math.Pow(DateHelpers.ToDouble(aval,0), powval));
		}
	}

	/// <summary>
	/// Empty subclass that exposes pow under the name mathpow.
	/// </summary>
	public class mathpow : pow
	{

	}

	/// <summary>
	/// Rounds the attribute value by the parameter value. 
	/// <para>If no parameter is given then the default value is 2.</para>
	/// </summary>
	public class round : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return "<rsb:info title='[rss:attr | " + this.GetType().Name + "([value])]' desc='Returns the numeric attribute value rounded to the number of decimal places specified by the parameter.'>" + Core.FMATHNS +
						"<input name='value' desc='Number of decimal places.' default='2' />" +
						"<output desc='Result of rounding the attribute value to the specified number of decimal places.'/>" +
					"</rsb:info>";
		}

		/// <summary>
		/// Rounds to a number of decimal places (default 2) by scaling by 10^n, rounding to an
		/// integer, then scaling back.
		/// </summary>
		public override string Format(string aval, string[] param)
		{
			int rounder = 2;

			if (param != null && param.Length > 0)
			{
				rounder = DateHelpers.ToInt(param[0],2);
			}

			double retval = DateHelpers.ToDouble(aval,0);
			// Example: 3.14159 with 2 places becomes 314.159, rounds to 314, and divides back to
			// 3.14. A negative count such as -1 scales by 0.1, so 1234 becomes 1230.
			retval *= System.Math.Pow(10, rounder);
			// Math.Round without a MidpointRounding argument rounds halves to the nearest even
			// integer; for example, 0.125 at 2 places becomes 12.5, then 12, then 0.12.
			retval = System.Math.Round(retval);
			retval /= System.Math.Pow(10, rounder);

			return DateHelpers.FormatDouble(retval);
		}
	}

	/// <summary>
	/// Empty subclass that exposes round under the name mathround.
	/// </summary>
	public class mathround : round
	{

	}

	/// <summary>
	/// Subtracts the attribute value by the parameter value. 
	/// <para>If not parameter is given then the default value is 1 - subtracts one from the attribute value. </para>
	/// </summary>
	public class subtract : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return  "<rsb:info title='[rss:attr | " + this.GetType().Name + "([value])]' desc='Returns the difference between the numeric attribute value and the value specified by the parameter.'>" + Core.FMATHNS +
						"<input name='value' desc='The numeric value to subtract the attribute value by.' default='1' />" +
						"<output desc='Result of subtracting the specified parameter value from the attribute value .'/>" +
					"</rsb:info>";
		}

		/// <summary>
		/// Subtracts the parameter, default 1, from the parsed attribute; for example, "10" gives 9
		/// and "10" with "2.5" gives 7.5.
		/// </summary>
		public override string Format(string aval, string[] param)
		{
			double subval = 1;

			if (param != null && param.Length > 0)
			{
				subval = DateHelpers.ToDouble(param[0],1.0);
			}

			return DateHelpers.FormatDouble(DateHelpers.ToDouble(aval,0.0) - subval);
		}
	}

	/// <summary>
	/// Empty subclass that exposes subtract under the name mathsub.
	/// </summary>
	public class mathsub : subtract
	{
	}

	/// <summary>
	/// Returns the MD5 hash (Base-64 encoded), so it can be compared
	/// to values taken from other sources.
	/// </summary>
	public class md5hash : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return "<rsb:info title='[rss:attr | md5hash()]' desc='Computes the MD5 hash of the attribute value.'>" + Core.FMISCNS +
						"<output desc='The base-64-encoded MD5 hash.'/>" +
					"</rsb:info>";
		}

		/// <summary>
		/// Hashes the UTF-8 bytes of the attribute with MD5 and Base64-encodes the 16-byte digest,
		/// which always gives 24 characters ending in "==". An empty attribute is hashed like any
		/// other string.
		/// </summary>
		public override string Format(string aval, string[] param)
		{
			string input = aval;
			// calculate MD5 hash from input      
			HashAlgorithm md5 = new MD5CryptoServiceProvider();
			byte[] inputBytes = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
			string Hash = Convert.ToBase64String(inputBytes);
			return Hash;
		}
	}

	public class month : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return "<rsb:info title='[rss:attr | " + this.GetType().Name + "()]' desc='Returns the month component of the date represented by the attribute value expressed as a value between 1 and 12.'>" +
					Core.FDATENS + 
					"<input name='inputformat' desc='The input format specifier. Default is autodetected.'>" +					
					"<output desc='The number representation of the month of the year.'/>" +
				"</rsb:info>";
		}

		/// <summary>
		/// Parses the attribute as a date and returns its month number. The optional first
		/// parameter is passed to DateHelpers.ParseDate as the input format, with null when it is
		/// absent, alongside Core.XSDFORMAT.
		/// </summary>
		public override string Format(string aval, string[] param)
		{
			try{
				string format = null;
				if (param != null && param.Length > 0)
				{
					format = param[0];
				}
				
				Core.Date date = DateHelpers.ParseDate(aval, Core.XSDFORMAT, format);
				return DateHelpers.FormatInteger(date.Month());			
			}
			catch(System.Exception e)
			{
				// Any failure during parsing or formatting is rethrown as an RSBException that
				// carries this formatter's name and DateHelpers.MessageOf of the original
				// exception.
				throw new RSBException(this.GetType().Name, DateHelpers.MessageOf(e));
			}
		}
	}

	/// <summary>
	/// Returns the product of the attribute multiplied by the parameter
	/// </summary>
	public class multiply : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return  "<rsb:info title='[rss:attr | " + this.GetType().Name + "([value])]' desc='Returns the result of multiplying the numeric attribute value with the specified value of the parameter.'>" + Core.FMATHNS +
						"<input name='value' desc='The numeric value to multiply the numeric attribute value by. Default is 2.' default='2'/>" + 
						"<output desc='The results of multiplying the numeric attribute value with the specified parameter value.'/>" +
					"</rsb:info>";
		}

		/// <summary>
		/// Multiplies the parsed attribute by the parameter, default 2; for example, "3" gives 6
		/// and "3" with "0.5" gives 1.5.
		/// </summary>
		public override string Format(string aval, string[] param)
		{
			double aval2 = DateHelpers.ToDouble(aval, 0);

			double val = 2.0;

			if (param != null && param.Length > 0)
			{
				val = DateHelpers.ToDouble(param[0],2.0);
			}

			return DateHelpers.FormatDouble(aval2 * val);
		}
	}

	public class notequals : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return "<rsb:info title='[rss:attr | notequals(value[, equals][, notequals])]' desc='Compares the attribute value with the first parameter value returns true (or equals) if they are not equal and false (or notequals) if they are.'>" + Core.FSTRINGNS +
						"<input name='value' desc='The string to compare with the attribute value.' required='true' />" +
						"<input name='equals' desc='The value returned if attribute value does not equal the value represented by the first parameter.' default= 'true' />" +
						"<input name='notequals'    desc='The value returned if attribute value equals the value represented by the first parameter.' default= 'false' />" +
						"<output desc='The string true/false or equals/notequals as described.'/>" +
					"</rsb:info>";
		}

		/// <summary>
		/// Compares the attribute and first parameter as strings with string.Equals, which is
		/// ordinal and case-sensitive, so "abc" against "ABC" counts as not equal.
		/// </summary>
		public override string Format(string aval, string[] param)
		{
			if (param.Length < 1)
				throw new RSBException(this.GetType().Name, "You must set at least one parameter.");

			string trueval = (param != null && param.Length > 1) ? param[1] : Core.TRUE;
			string falseval = (param != null && param.Length > 2) ? param[2] : Core.FALSE;

			// The branches are inverted relative to isequal: equal strings return the third
			// parameter (default Core.FALSE), and unequal strings return the second (default
			// Core.TRUE).
			string rtn = aval.Equals(param[0]) ? falseval : trueval;

			return rtn;
		}
	}

	/// <summary>
	/// Replaces the white space in the attribute with empty space
	/// </summary>
	public class nowhitespace : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return "<rsb:info title='[rss:attr | nowhitespace() ]' desc='Removes the white space from the string represented by the atttribute value.'>" + Core.FSTRINGNS +
						"<output desc='The string without the space.'/>" +
					"</rsb:info>";
		}

		/// <summary>
		/// Deletes every run of whitespace, including tabs and line breaks; for example, "a b\n c"
		/// becomes "abc". The IgnoreCase and Multiline flags do not change how \s matches.
		/// </summary>
		public override string Format(string aval, string[] param)
		{
			string text = Regex.Replace(aval, 
										whitespacePattern, 
										Core.EMPTY, 
										RegexOptions.IgnoreCase | RegexOptions.Multiline);
			return text;
		}

		/// <summary>
		/// Static and internal, so other formatters in this assembly can share the same whitespace
		/// pattern.
		/// </summary>
		internal static string whitespacePattern = "\\s+";
	}

	public class or : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return  "<rsb:info title='[rss:attr | or(value)]' desc='Returns the OR of two values.  The values provided on each side must be 1/0, yes/no or true/false.'>" + Core.FMATHNS +
						"<input name='value' desc='The boolean value to compare by.' required='true' />" +
						"<output desc='The binary OR of the two inputs.'/>" +
					"</rsb:info>";
		}

		/// <summary>
		/// Logical OR with early return. If the attribute converts to true, the parameter is never
		/// examined. An exception while converting either side is caught, so the other side can
		/// still decide the result.
		/// </summary>
		public override string Format(string aval, string [] param)
		{
			if (param.Length < 1)
				throw new RSBException(this.GetType().Name, "You must provide at least one parameter.");

			Exception savedEx; 

			try
			{
				if (DateHelpers.ToBool(aval, false)) 
					return Core.TRUE;
			}
			catch(Exception ex)
			{
				savedEx = ex;
			}
			try
			{
				if (DateHelpers.ToBool(param[0], false)) 
					return Core.TRUE;
			}
			catch(Exception ex)
			{
				savedEx = ex;
			}

			// Reached only when neither side converted to true, including when one or both
			// conversions threw.
			return Core.FALSE;
		}
	}

	public class pathcombine : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return  "<rsb:info title='[rss:attr | pathcombine(path)]'" +
						"desc='Combines two path strings.'>" + Core.FPATHNS +
						"<input value='path' desc='The path to be combined with the path represented by the attribute value.' required='true'/>" +
						"<output desc='The combined path.' />" +
					"</rsb:info>";
		}

		/// <summary>
		/// Joins the attribute path with the parameter path. A parameter starting with "/" replaces
		/// the attribute entirely.
		/// </summary>
		public override string Format(string aval, string[] param)
		{
			if (param.Length < 1)
				throw new RSBException(this.GetType().Name, "You must set one parameter.");

			string leftPath = aval;
			string rightPath = param[0];

			if (rightPath.StartsWith("/"))
			{
				return rightPath;
			}

			// Attribute paths starting with "~" are combined as plain text on "/" segments instead
			// of going through the file system.
			if (leftPath.StartsWith("~"))
			{
				leftPath = chopTrailingPathSep(leftPath, '/');

				// Each parameter segment is appended, and ".." removes the last segment. For
				// example, "~/a/b/" with "../c" is chopped to "~/a/b", then becomes "~/a", then
				// "~/a/c".
				string[] rightPaths = rightPath.Split('/');
				for (int pInd = 0; pInd < rightPaths.Length; pInd++)
				{
					if (rightPaths[pInd].Equals(".."))
					{
						leftPath = leftPath.Substring(0, (leftPath.LastIndexOf('/')) - (0));
					}
					else
					{
						leftPath = leftPath + '/' + rightPaths[pInd];
					}
				}
				// Keeps a trailing slash from the parameter, so "~/a" with "x/" ends as "~/a/x/".
				if (rightPath.EndsWith("/") && !leftPath.EndsWith("/"))
					leftPath += "/";
			}
			else
			{
				// Other paths are joined by DateHelpers.CombinePath and then normalized by
				// Path.GetFullPath. GetFullPath resolves "." and ".." segments and resolves
				// relative results against the process's current directory.
				leftPath = DateHelpers.CombinePath(leftPath, rightPath);
				leftPath = Path.GetFullPath(leftPath);
			}
			return leftPath;

		}

		/// <summary>
		/// Strips every trailing separator, not just one, walking back from the end until a
		/// different character appears. For example, "~/a//" becomes "~/a", and a string made only
		/// of separators becomes empty.
		/// </summary>
		private String chopTrailingPathSep(String path, char separator)
		{
			String result = path;
			int index = path.Length - 1;
			while (index >= 0)
			{
				if (path[index] == separator)
					result = result.Substring(0, (result.Length - 1) - (0));
				else
					break;
				index--;
			}

			return result;
		}
	}

	/// <summary>
	/// Returns the attribute value formatted as a percentage.
	/// </summary>
	public class percentage : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return "<rsb:info title='[rss:attr | percentage([count])]' desc='Returns the numeric value formatted as a percentage.'>" + Core.FFORMATNS +
						"<input name='count' desc='Indicates how many places to the right of the decimal are displayed.' default='2'/>" +
						"<output desc='The original value formated as a percentage.'/>" +					
					"</rsb:info>";
		}

		/// <summary>
		/// Formats the parsed attribute with the standard "P" specifier, which multiplies by 100
		/// and appends a percent sign. For example, 0.1234 with the default 2 places shows 12.34.
		/// </summary>
		public override string Format(string aval, string [] param)
		{
			int format = 2;
			if (param != null && param.Length > 0)
			{
				format = DateHelpers.ToInt(param[0],2);
			}
            double val = DateHelpers.ToDouble(aval, 0);
            
            // A freshly constructed en-US culture keeps the output independent of the host's
            // culture and user overrides, and its NumberFormat is writable, so
            // PercentDecimalDigits can be set.
            System.Globalization.NumberFormatInfo valueCulture = new System.Globalization.CultureInfo("en-US", false).NumberFormat;
	
            // A negative digit count leaves the culture's own default number of percent decimal
            // digits in place.
            if (format >= 0)
                valueCulture.PercentDecimalDigits = format;
            
            string str = val.ToString("P", valueCulture);

			return str;
		}
	}

	/// <summary>
	/// Returns the name of the operating system and .NET version.
	/// </summary>
	public class platform : SingleValueFormatter, RSBFormatter
	{
		public string Info()
		{
			return "<rsb:info title='platform' desc='Returns various aspects of the current runtime.'>" +
					"<input name='detail' desc='The information sought about the platform. If detail is not specified, Java or .NET is returned.' values='osname, osversion, version, username'>" +
					"<output desc='The platform information.'/>" +
				"</rsb:info>";
		}

		/// <summary>
		/// Derives from SingleValueFormatter and ignores the attribute value. The first parameter,
		/// lowercased, selects a runtime detail: version, osversion, osname, username or
		/// majorversion. A missing, empty or unrecognized key returns ".net".
		/// </summary>
		public override string Format(string aval, string [] param)
		{
			string rtn = "";

			if (param.Length < 1)
			{
				rtn = ".net";
			}
			else
			{
				string var = param[0];

				if (DateHelpers.IsEmpty(var))
				{
					rtn = ".net";
				}
				else
				{
					var = var.ToLower();

					if (var.Equals("version"))
					{
						rtn = System.Environment.Version.ToString();
					}
					else if (var.Equals("osversion"))
					{
						rtn = System.Environment.OSVersion.Version.ToString();
					}
					else if (var.Equals("osname"))
					{
						rtn = System.Environment.OSVersion.Platform.ToString();
					}
					else if (var.Equals("username"))
					{
						rtn = System.Environment.UserName;
					}
					else if (var.Equals("majorversion"))
					{
						rtn = System.Environment.Version.Major.ToString();
					}
					else
					{
						rtn = ".net";
					}
				}
			}

			return rtn;
		}
	}

	/// <summary>
	/// Returns a comma-delimited concatenation of attribute values
	/// </summary>
	public class print : RSBFormatter
	{
		public string Info()
		{
			return "<rsb:info title='[rss:attr | print([delim])]' desc='Returns a string with all the values of the attribute concatenated using the specified delimiter.'>" + Core.FSTRINGNS +
					"<input name='delim' desc='Delimiter to separate values with' default=','/>" +
					"<output desc='The concatenated values.'/>" +
				"</rsb:info>";
		}

		/// <summary>
		/// Implements RSBFormatter directly because it takes every value of the attribute rather
		/// than one. It joins them with the delimiter, default ","; for example, ["a","b","c"] with
		/// ";" gives "a;b;c".
		/// </summary>
		public string Format(string[] values, string [] param)
		{
			// A null or empty value array is rejected, so the loop below always has at least one
			// element to emit.
			if (values == null || values.Length < 1)
				throw new RSBException(this.GetType().Name, "Attribute value is required.");

			string delim = ",";
			if (param != null && param.Length > 0)
			{
				delim = param[0];
			}
			
			string st = "";
			
			for(int i = 0; i < values.Length; i++)
			{
				// The delimiter is appended after every element except the last, so a single value
				// comes back with no delimiter.
				st +=  values[i] + ((i == values.Length -1)? Core.EMPTY: delim);
			}
			return st;
		}
	}

	/// <summary>
	/// Returns a random number from zero to the attribute value.
	/// <para>If no attribute is given, then the number is from zero to 100. </para>
	/// </summary>
	public class random : SingleValueFormatter, RSBFormatter
	{
		public string Info()
		{
			return "<rsb:info title='[rss:attr | " + this.GetType().Name + "([value])]' desc='Returns a random integer between 0 and the parameter value.'>" + Core.FMATHNS +
						"<input name='value' desc='The value that limits the highest possible random integer.' default='100' />" +
						"<output desc='A random integer between 0 and the specified value.'/>" +
					"</rsb:info>";
		}

		/// <summary>
		/// Random.Next(0, range) excludes its upper bound. The default 100 therefore yields 0
		/// through 99, and a range of 0 yields 0.
		/// </summary>
		public override string Format(string aval, string[] param)
		{
			int range = 100;
			if (param != null && param.Length > 0)
			{
				range = DateHelpers.ToInt(param[0],100);
			}

			// System.Random instances are not thread-safe, so calls on the shared generator are
			// serialized with a lock.
			lock (generator)
			{
				return DateHelpers.FormatInteger(generator.Next(0, range));
			}
		}

		/// <summary>
		/// One static generator is shared by every instance of this class and its subclasses.
		/// Separate instances created close together therefore do not produce the same sequence.
		/// </summary>
		private static Random generator = new Random();
	}

	/// <summary>
	/// Returns a random number from zero to the attribute value.
	/// <para>If no attribute is given, then the number is from zero to 100. </para>
	/// </summary>
	public class rand : random
	{
		
	}
}
