using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace rqo40A
{
	/// <summary>
	/// Conversions and string helpers the operations and formatters share: absent or blank values
	/// fall back to the default given, numbers are read and written in the invariant culture.
	/// </summary>
	public class EngineHelpers
	{
		public static bool IsEmpty(string value)
		{
			return value == null || value.Length == 0;
		}

		/// <summary>The name a formatter or operation is called by: its class name.</summary>
		public static string NameOf(object function)
		{
			return function is string ? (string)function : function.GetType().Name;
		}

		public static string MessageOf(Exception e)
		{
			return e == null ? "" : e.Message;
		}

		public static int ToInt(string value, int defaultValue)
		{
			int result;
			return !IsEmpty(value) && int.TryParse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
		}


		public static double ToDouble(string value, double defaultValue)
		{
			double result;
			return !IsEmpty(value) && double.TryParse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
		}

		public static bool ToBool(string value, bool defaultValue)
		{
			if (IsEmpty(value)) return defaultValue;
			string v = value.Trim().ToLowerInvariant();
			if (v == "true" || v == "1" || v == "yes" || v == "t" || v == "on") return true;
			if (v == "false" || v == "0" || v == "no" || v == "f" || v == "off") return false;
			return defaultValue;
		}

		public static string FormatDouble(double value)
		{
			return value.ToString("R", CultureInfo.InvariantCulture);
		}

		public static string FormatInteger(long value)
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}

		public static string OrDefault(string value, string defaultValue)
		{
			return IsEmpty(value) ? defaultValue : value;
		}

		public static string FormatLong(long value)
		{
			return FormatInteger(value);
		}

		/// <summary>Splits a value into its tokens; empty tokens are kept only when asked.</summary>
		public static string[] Split(string value, bool keepEmpty, string delimiter)
		{
			if (value == null) return new string[0];
			string[] parts = value.Split(new string[] { IsEmpty(delimiter) ? "," : delimiter }, keepEmpty ? StringSplitOptions.None : StringSplitOptions.RemoveEmptyEntries);
			return parts;
		}

		public static string Join(string separator, string[] values)
		{
			return values == null ? "" : string.Join(separator, values);
		}

		/// <summary>Replaces every occurrence of find; an empty find leaves the value as it is.</summary>
		public static string Replace(string value, string find, string replacement)
		{
			if (value == null || IsEmpty(find)) return value;
			return value.Replace(find, replacement ?? "");
		}

		public static string HtmlEncode(string value, bool encodeAll)
		{
			if (value == null) return null;
			string encoded = HttpUtility.HtmlEncode(value);
			if (!encodeAll) return encoded;
			StringBuilder sb = new StringBuilder();
			foreach (char ch in encoded)
				sb.Append(ch > 127 ? "&#" + (int)ch + ";" : ch.ToString());
			return sb.ToString();
		}

		public static string HtmlDecode(string value)
		{
			return HttpUtility.HtmlDecode(value);
		}

		public static string RegexEscape(string value)
		{
			return Regex.Escape(value ?? "");
		}



		public static string CombinePath(string left, string right)
		{
			return Path.Combine(left ?? "", right ?? "");
		}

		public static bool PathExists(string path)
		{
			return File.Exists(path) || Directory.Exists(path);
		}

		public static bool DirectoryExists(string path)
		{
			return Directory.Exists(path);
		}

		public static string GetDirectoryName(string path)
		{
			return Path.GetDirectoryName(path);
		}

		public static string GetFullPath(string path)
		{
			return Path.GetFullPath(path);
		}

		public static string GetPathRoot(string path)
		{
			return Path.GetPathRoot(path);
		}

		/// <summary>Parses a date in the given format (or any format when none), else the default.</summary>
		public static EngineDateTime ToDate(string value, EngineDateTime defaultValue, string format)
		{
			if (IsEmpty(value)) return defaultValue;
			return EngineDateTime.FromString(value, format);
		}

		/// <summary>Joins the values of nested lists with the delimiter.</summary>
		public static string JoinNested(IList values, string delimiter, bool keepEmpty)
		{
			StringBuilder sb = new StringBuilder();
			Append(sb, values, delimiter, keepEmpty);
			return sb.ToString();
		}

		private static void Append(StringBuilder sb, IList values, string delimiter, bool keepEmpty)
		{
			foreach (object value in values)
			{
				IList inner = value as IList;
				if (inner != null) { Append(sb, inner, delimiter, keepEmpty); continue; }
				string text = value == null ? "" : value.ToString();
				if (text.Length == 0 && !keepEmpty) continue;
				if (sb.Length > 0) sb.Append(delimiter);
				sb.Append(text);
			}
		}
	}
}
