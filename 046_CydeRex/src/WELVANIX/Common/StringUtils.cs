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
		public static string ExpandUpc(string upc)
		{
			return (upc ?? string.Empty).Trim().PadLeft(13, '0');
		}

		/// <summary>
		/// The first length characters, or the whole string when it is shorter; null stays null.
		/// </summary>
		public static string Left(string s, int length)
		{
			if (s == null || s.Length <= length)
				return s;
			return s.Substring(0, length);
		}

		/// <summary>
		/// The last length characters, or the whole string when it is shorter; null stays null.
		/// </summary>
		public static string Right(string s, int length)
		{
			if (s == null || s.Length <= length)
				return s;
			return s.Substring(s.Length - length);
		}
	}
}
