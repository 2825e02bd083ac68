/*
 * Math and string formatters built like the date ones: Info returns descriptive markup tagged with
 * FSQLMATH or FSQLSTRING, and Format checks the argument count, converts the strings and returns
 * its result as a string. Numeric inputs go through Math12.GetDouble or Math12.GetFloat, which
 * write the parsed value into a one-element array and report success as a bool. When parsing
 * fails, Math12.CannotCast or CannotCastToFloat is called with the function name and the raw text.
 * Results become text through string concatenation, which uses the number's default ToString.
 */
using System;

using rqo40A;

namespace MelmeTro.Formatters {
	public class abs2 : function, RSBFormatter {
		#region RSBFunction

		public string Info() {
			return
				"<rsb:info title='ABS ( numeric_expression )' desc='Returns the absolute (positive) value of the specified numeric expression.'>" +
				FSQLMATH +
				"<input name='numeric_expression' desc='The expression of an indeterminate numeric data type except for the bit data type.' required='true' />" +
					"<output desc='The absolute (positive) value of the specified numeric expression.' xs:type='double'/>" +
					
				"</rsb:info>";
		}

		/// <summary>
		/// Takes exactly one argument; "-2.5" yields "2.5".
		/// </summary>
		public override string Format(String[] param) {
			if (param.Length != 1) { throw new RSBException("ABS", "You must set one parameter."); }

			double[] value = new double[1];
			if (!Math12.GetDouble((param[0]), value)) { Math12.CannotCast("ABS", (param[0])); }

			return Math.Abs(value[0]) + "";
		}
		#endregion
	}

	public class acos : function, RSBFormatter {

		#region RSBFunction
		public string Info() {
			return
				"<rsb:info " +
				"title='ACOS ( float_expression )' " +
				"desc='Returns the arc cosine, the angle in radians whose cosine is the specified float expression.'>" +
				FSQLMATH +
				"<input name='float_expression' " +
					"desc='The float expression that specifies the cosine of the angle to be returned. Values outside the range from -1 to 1 return null.' " +
					"req=true />" +
				"<output " +
				"desc='The angle in radians.' " +
				"xs:type='double'/>" +
				"</rsb:info>";
		}

		/// <summary>
		/// Parses the argument as a float, not a double, and returns null rather than throwing when
		/// it lies outside -1..1. For example, "1.5" gives null, "1" gives "0" and "-1" gives about
		/// 3.14159.
		/// </summary>
		public override string Format(String[] param) {
			if (param.Length != 1) { throw new RSBException("ACOS", "You must set one parameter."); }

			float[] value = new float[1];
			if (!Math12.GetFloat((param[0]), value)) { Math12.CannotCastToFloat("ACOS", (param[0])); }
			if (-1 > value[0] || value[0] > 1) { return null; }

			return Math.Acos(value[0]) + "";
		}

		#endregion
	}

	public class ascii : function, RSBFormatter {

		#region RSBFunction Members
		public string Info() {
			return
				"<rsb:info " +
				"title='ASCII(character_expression)' " +
				"desc='Returns the ASCII code value of the leftmost character of the character expression.'>" +
				FSQLSTRING + "<input " +
				"name='character_expression' " +
				"desc='The character expression.' " +
				"req='true' />" +
				"<output " +
				"desc='The ASCII code value of the leftmost character of the character expression.' " +
				"xs:type='int'/>" +
				"</rsb:info>";
		}

		/// <summary>
		/// Null, empty or missing input yields "0". Otherwise only the first character counts and
		/// its UTF-16 code is returned, so "Abc" gives "65" and values above 127 are possible.
		/// Extra arguments are ignored.
		/// </summary>
		public override string Format(String[] param) {
			if (param.Length == 0 || param[0] == null || param[0].Length == 0) { return 0 + ""; }

			char first = param[0][0];
			return (int)first + "";
		}

		#endregion
	}

	public class asin : function, RSBFormatter {

		#region RSBFunction
		public string Info() {
			return
				"<rsb:info " +
				"title='ASIN ( float_expression )' " +
				"desc='Returns the arc sine, the angle in radians whose sine is the specified float expression.'>" +
				FSQLMATH + "<input " +
				"name='float_expression' " +
				"desc='The float expression that specifies the sine of the angle to be returned. Values outside the range from -1 to 1 return null.' " +
				"required='true' />" +
				"<output " +
				"desc='The angle in radians.' " +
				"xs:type='double'/>" +
				"</rsb:info>";
		}

		/// <summary>
		/// Unlike acos there is no range check here: Math.Asin of a value outside -1..1 gives NaN,
		/// which is returned as text.
		/// </summary>
		public override string Format(String[] param) {
			if (param.Length != 1) { throw new RSBException("ASIN", "You must set one parameter."); }

			double[] value = new double[1];
			if (!Math12.GetDouble((param[0]), value)) { Math12.CannotCast("ASIN", (param[0])); }

			return Math.Asin(value[0]) + "";
		}

		#endregion
	}

	public class atan : function, RSBFormatter {

		#region RSBFunction
		public string Info() {
			return
				"<rsb:info " +
				"title='ATAN ( float_expression )' " +
				"desc='Returns the arc tangent, the angle in radians whose tangent is the specified float expression.'>" +
				FSQLMATH + "<input " +
				"name='float_expression' " +
				"desc='The float expression that specifies the tangent of the angle to be returned.' " +
				"required='true' />" +
				"<output " +
				"desc='The angle in radians.' " +
				"xs:type='double'/>" +
				"</rsb:info>";
		}

		/// <summary>
		/// Any value that parses is accepted; the result lies between -π/2 and π/2.
		/// </summary>
		public override string Format(String[] param) {
			if (param.Length != 1) { throw new RSBException("ATAN", "You must set one parameter."); }

			double[] value = new double[1];
			if (!Math12.GetDouble((param[0]), value)) { Math12.CannotCast("ATAN", (param[0])); }

			return Math.Atan(value[0]) + "";
		}

		#endregion
	}

	public class atn2 : function, RSBFormatter {

		#region RSBFunction
		public string Info() {
			return
				"<rsb:info " +
				"title='ATN2 ( float_expression1 , float_expression2 )' " +
				"desc='Returns the angle in radians between the positive x-axis and the ray from the origin to the point (y, x) where x and y are the values of the two specified float expressions.'>" +
				FSQLMATH + 
				"<input " +
				"name='float_expression1' " +
				"desc='The float expression that is the y-coordinate.' " +
				"required='true' />" +
				"<input " +
				"name='float_expression2' " +
				"desc='The float expression that is the x-coordinate.' " +
				"required='true' />" +
				"<output " +
				"desc='The angle in radians between the two coordinates.' " +
				"xs:type='double'/>" +
				"</rsb:info>";
		}

		/// <summary>
		/// The first argument is y and the second x, matching the order Math.Atan2 takes, so ("1",
		/// "0") gives about 1.5708. The one-element array is reused for both parses, so y is copied
		/// out before the second parse overwrites it.
		/// </summary>
		public override string Format(String[] param) {
			if (param.Length != 2) { throw new RSBException("ATN2", "You must set two parameters."); }

			double[] value = new double[1];
			if (!Math12.GetDouble(param[0], value)) { Math12.CannotCast("ATN2", param[0]); }
			double y = value[0];

			if (!Math12.GetDouble(param[1], value)) { Math12.CannotCast("ATN2", param[1]); }
			double x = value[0];

			return Math.Atan2(y, x) + "";
		}

		#endregion

	}

	public class ceiling2 : function, RSBFormatter {
		#region RSBFunction

		public string Info() {
			return
				"<rsb:info title='CEILING ( numeric_expression )' desc='Returns the smallest integer greater than or equal to the specified numeric expression.'>" +
				FSQLMATH +
				"<input name='numeric_expression' desc='The expression of an indeterminate numeric data type except for the bit data type.' required='true' />" +
					"<output desc='The smallest integer greater than or equal to the specified numeric expression.' xs:type='int'/>" +
					
				"</rsb:info>";
		}

		/// <summary>
		/// Needs at least one argument; only the first is used and any others are ignored. The
		/// rounding itself is done by Math12.Ceil.
		/// </summary>
		public override string Format(String[] param) {
			if (param.Length < 1) { throw new RSBException("CEILING", "You must set at least one parameter."); }

			double[] value = new double[1];
			if (!Math12.GetDouble((param[0]), value)) { Math12.CannotCast("CEILING", (param[0])); }

			return Math12.Ceil(value[0]) + "";
		}
		#endregion
	}

	public class char2 : function, RSBFormatter {
		#region RSBFunction
		public string Info() {
			return
				"<rsb:info " +
				"title='CHAR(integer_expression)' " +
				"desc='Converts the integer ASCII code to the corresponding character.'>" +
				FSQLSTRING + "<input " +
				"name='integer_expression' " +
				"desc='The integer from 0 through 255.' " +
				"req=true />" +
				"<output " +
				"desc='The character corresponding to the specified ASCII code. A value of null is returned if the integer is not in the range from 0 to 255.'/>" +
				"</rsb:info>";
		}

		/// <summary>
		/// Takes exactly one argument. Null gives a one-character string holding U+0000. Text that
		/// int.Parse rejects leaves code at -1, so it, like any number outside 0..255, gives null.
		/// "65" gives "A".
		/// </summary>
		public override string Format(String[] param) {
			if (param.Length != 1) { throw new RSBException("CHAR", "You must set one parameter."); }
			if (param[0] == null) { return '\0' + ""; }

			int code = -1;
			try { code = int.Parse(param[0]); }
			catch (Exception) { }
			if (0 <= code && code <= 255) { return (char)code + ""; }
			return null;
		}
		#endregion
	}

	public class charindex : function, RSBFormatter {
		/// <summary>
		/// One shared lfind instance does the search for every charindex call.
		/// </summary>
		private static lfind finder = new lfind();

		#region RSBFunction Members
		public string Info() {
			return
				"<rsb:info" +
				" title='CHARINDEX(expressionToFind ,expressionToSearch [,start_location ])'" +
				" desc='Returns the starting position of the specified expression in the character string.'>" +
				FSQLSTRING + "<input" +
				" name='expressionToFind'" +
				" desc='The character expression to find.'" +
				" req=true/>" +
				"<input" +
				" name='expressionToSearch'" +
				" desc='The character expression, typically a column, to search.'" +
				" req=true/>" +
				"<input" +
				" name='start_location'" +
				" desc='The optional character position to start searching for expressionToFind in expressionToSearch.'/>" +
				"<output" +
				" desc='The starting position if found. Otherwise, returns -1.'" +
				" xs:type='int'/>" +
				"</rsb:info>";
		}

		/// <summary>
		/// Takes 2 or 3 arguments and reorders them for lfind: the string to search (the second
		/// argument) goes first, then the text to find and, when given, the start position. The
		/// result string comes straight from lfind.
		/// </summary>
		public override string Format(String[] param) {
			if (param.Length < 2) { throw new RSBException(EngineHelpers.NameOf(this), "You must set at least two parameters."); }
			if (param.Length > 3) { throw new RSBException(EngineHelpers.NameOf(this), "You can set at most three parameters."); }

			string result;
			if (param.Length == 2) { result = finder.Format(param[1], new string[] { param[0] }); } else { result = finder.Format(param[1], new string[] { param[0], param[2] }); }
			return result;
		}

		#endregion
	}

	public class concat : function, RSBFormatter {

		#region RSBFunction Members
		public string Info() {
			return
				"<rsb:info" +
				" title='CONCAT(string_value1, string_value2 [, string_valueN])'" +
				" desc='Returns the string that is the concatenation of two or more string values.'>" +
				FSQLSTRING + "<input" +
				" name='string_value1'" +
				" desc='The first string to be concatenated.'" +
				" req=true/>" +
				"<input" +
				" name='string_value2'" +
				" desc='The second string to be concatenated.'" +
				" req=true/>" +
				"<input" +
				" name='*'" +
				" desc='The arbitrary number of strings to be concatenated.'" +
				" />" +
				"<output" +
				" desc='The concatenated string.'" +
				" />" +
				"</rsb:info>";
		}

		/// <summary>
		/// No argument count is checked here; the whole array goes to EngineHelpers.Join with an
		/// empty separator.
		/// </summary>
		public override string Format(String[] param) {
			return EngineHelpers.Join("", param);
		}

		#endregion
	}

	public class cos : function, RSBFormatter {
		#region RSBFunction
		public string Info() {
			return
				"<rsb:info title='COS ( float_expression )' desc='Returns the trigonometric cosine of the specified angle in radians in the specified expression.'>" +
				FSQLMATH +
				"<input name='float_expression' desc='The float expression of the specified angle in radians.' required='true' />" +
					"<output desc='The trigonometric cosine of the angle.' xs:type='double'/>" +
					
				"</rsb:info>";
		}
		/// <summary>
		/// Needs at least one argument, and extras are ignored. The angle is in radians, so "0"
		/// gives "1".
		/// </summary>
		public override string Format(String[] param) {
			if (param.Length < 1) { throw new RSBException("COS", "You must set at least one parameter."); }

			double[] value = new double[1];
			if (!Math12.GetDouble((param[0]), value)) { Math12.CannotCast("COS", (param[0])); }

			return Math.Cos(value[0]) + "";
		}
		#endregion
	}

	public class cot : function, RSBFormatter {
		#region RSBFunction
		public string Info() {
			return
				"<rsb:info title='COT ( float_expression )' desc='Returns the trigonometric cotangent of the angle in radians specified by float_expression.'>" +
				FSQLMATH +
				"<input name='float_expression' desc='The float expression of the angle in radians.' required='true' />" +
					"<output desc='Returns the trigonometric cotangent of the angle in radians.' xs:type='double'/>" +
					
				"</rsb:info>";
		}
		/// <summary>
		/// Computed as cosine divided by sine. At "0" the sine is 0, so double division yields
		/// Infinity rather than throwing.
		/// </summary>
		public override string Format(String[] param) {
			if (param.Length < 1) { throw new RSBException("COT", "You must set one parameter."); }

			double[] value = new double[1];
			if (!Math12.GetDouble((param[0]), value)) { Math12.CannotCast("COT", (param[0])); }

			return Math.Cos(value[0]) / Math.Sin(value[0]) + "";
		}

		#endregion
	}


}
