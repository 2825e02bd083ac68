using System;

namespace rqo40A
{
	/// <summary>
	/// String pieces by start and end index, case-blind comparison and splitting.
	/// </summary>
	public class StringPieces
	{
		/// <summary>The characters from start up to, not including, end.</summary>
		public static string Slice(string value, int start, int end)
		{
			return value.Substring(start, end - start);
		}

		public static string Slice(string value, int start)
		{
			return value.Substring(start);
		}

		public static bool EqualsIgnoreCase(string left, string right)
		{
			return string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
		}

		public static string[] Split(string value, string delimiter)
		{
			return value == null ? new string[0] : value.Split(new string[] { delimiter }, StringSplitOptions.None);
		}
	}
}
