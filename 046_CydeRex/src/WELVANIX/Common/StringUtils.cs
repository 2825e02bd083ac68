using System.Linq;

namespace WELVANIX.Common
{
	/// <summary>
	/// String helpers shared by the programs: item codes (UPCs) are kept as thirteen digits with
	/// leading zeros, and Left and Right cut without failing on short strings.
	/// </summary>
	public static class StringUtils
	{
		/// <summary>
		/// Pads a UPC with leading zeros to thirteen digits, as the item tables store it; null gives
		/// thirteen zeros, and a longer code is returned trimmed but otherwise unchanged.
		/// </summary>
		public static string ExpandUpc(this string upc)
		{
			return (upc ?? string.Empty).Trim().PadLeft(13, '0');
		}

		/// <summary>
		/// A UPC as messages and screens show it: expanded to thirteen digits and cut as
		/// 00-12345-67890-5 (number system, maker, item, check digit). A code that is not all
		/// digits, or longer than thirteen, is returned trimmed but otherwise unchanged.
		/// </summary>
		public static string FormatUpc(this string upc)
		{
			string s = (upc ?? string.Empty).Trim();
			if (s.Length == 0 || s.Length > 13 || !s.All(char.IsDigit))
				return s;
			s = s.PadLeft(13, '0');
			return s.Substring(0, 2) + "-" + s.Substring(2, 5) + "-" + s.Substring(7, 5) + "-" + s.Substring(12, 1);
		}

		/// <summary>
		/// A SKU as it is shown and written on invoices: trimmed and without the leading zeros that
		/// the item tables pad it with; all zeros give "0", and null or blanks an empty string.
		/// </summary>
		public static string FormatSku(this string sku)
		{
			string s = (sku ?? string.Empty).Trim();
			string trimmed = s.TrimStart('0');
			return trimmed.Length == 0 && s.Length > 0 ? "0" : trimmed;
		}

		/// <summary>
		/// A supplier SKU as the supplier-product table keys it: trimmed and padded with leading
		/// zeros to the SKU column's width of thirteen; null gives thirteen zeros.
		/// </summary>
		public static string ExpandSku(string sku)
		{
			return (sku ?? string.Empty).Trim().PadLeft(13, '0');
		}

		/// <summary>
		/// Each word with its first letter upper case and the rest lower case ("CAMPBELL'S TOMATO
		/// soup" gives "Campbell's Tomato Soup"); null stays null.
		/// </summary>
		public static string ConvertToTitleCase(this string s)
		{
			if (s == null)
				return null;
			return System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(s.ToLower());
		}

		/// <summary>
		/// Like Substring, but a start or length past the end gives what is there (or an empty
		/// string) instead of an exception; null stays null.
		/// </summary>
		public static string SafeSubstring(this string s, int startIndex, int length)
		{
			if (s == null)
				return null;
			if (startIndex >= s.Length || length <= 0)
				return string.Empty;
			if (startIndex < 0)
				startIndex = 0;
			return s.Substring(startIndex, System.Math.Min(length, s.Length - startIndex));
		}

		/// <summary>
		/// The first length characters, or the whole string when it is shorter; null stays null.
		/// </summary>
		public static string Left(this string s, int length)
		{
			if (s == null || s.Length <= length)
				return s;
			return s.Substring(0, length);
		}

		/// <summary>
		/// The value's text; null or DBNull give the default.
		/// </summary>
		public static string IfNull(object value, string defaultValue)
		{
			return value == null || value == System.DBNull.Value ? defaultValue : value.ToString();
		}

		/// <summary>
		/// The value read as a whole number; null, DBNull or text that is not one give 0.
		/// </summary>
		public static int SafeParseInt(object value)
		{
			int result;
			return value != null && int.TryParse(value.ToString().Trim(), System.Globalization.NumberStyles.Integer | System.Globalization.NumberStyles.AllowThousands, null, out result) ? result : 0;
		}

		/// <summary>
		/// The value read as a decimal number; null, DBNull or text that is not one give 0.
		/// </summary>
		public static decimal SafeParseDecimal(object value)
		{
			decimal result;
			return value != null && decimal.TryParse(value.ToString().Trim(), System.Globalization.NumberStyles.Number | System.Globalization.NumberStyles.AllowCurrencySymbol, null, out result) ? result : 0m;
		}

		/// <summary>
		/// True when the text is one or more digits and nothing else (a UPC or an id as typed).
		/// </summary>
		public static bool IsNumeric(this string s)
		{
			return !string.IsNullOrEmpty(s) && s.All(char.IsDigit);
		}

		/// <summary>
		/// True when the text is digits with at most one decimal point among or before them ("12", "12.5", ".5").
		/// </summary>
		public static bool IsNumericWithDecimal(this string s)
		{
			if (string.IsNullOrEmpty(s) || s.Count(c => c == '.') > 1)
				return false;
			return s.Any(char.IsDigit) && s.All(c => char.IsDigit(c) || c == '.');
		}

		/// <summary>
		/// The digits of the text, in order; null gives an empty string.
		/// </summary>
		public static string StripNonDigits(string s)
		{
			return new string((s ?? string.Empty).Where(char.IsDigit).ToArray());
		}

		/// <summary>
		/// The parts of a separated list, each trimmed, empty ones left out; null gives none.
		/// </summary>
		public static string[] Split(string s, char separator)
		{
			return (s ?? string.Empty).Split(separator).Select(p => p.Trim()).Where(p => p.Length > 0).ToArray();
		}

		/// <summary>
		/// The last length characters, or the whole string when it is shorter; null stays null.
		/// </summary>
		public static string Right(this string s, int length)
		{
			if (s == null || s.Length <= length)
				return s;
			return s.Substring(s.Length - length);
		}

		/// <summary>
		/// The text as a format with its arguments filled in, as string.Format does.
		/// </summary>
		public static string FormatString(this string format, params object[] args)
		{
			return string.Format(format, args);
		}
	}
}
