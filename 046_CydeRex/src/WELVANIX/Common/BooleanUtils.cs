namespace WELVANIX.Common
{
	/// <summary>
	/// Booleans in the words that audit rows, logs and screens use.
	/// </summary>
	public static class BooleanUtils
	{
		/// <summary>
		/// "Yes" for true, "No" for false.
		/// </summary>
		public static string ToYesNo(this bool value)
		{
			return value ? "Yes" : "No";
		}

		/// <summary>
		/// The value as a boolean (a bool, a number, or text such as "true", "1", "Y"); null or
		/// DBNull give the default.
		/// </summary>
		public static bool IfNull(object value, bool defaultValue)
		{
			if (value == null || value == System.DBNull.Value)
				return defaultValue;
			if (value is bool b)
				return b;
			string s = value.ToString().Trim();
			if (s.Length == 0)
				return defaultValue;
			if (s == "1" || s.Equals("Y", System.StringComparison.OrdinalIgnoreCase) || s.Equals("Yes", System.StringComparison.OrdinalIgnoreCase))
				return true;
			if (s == "0" || s.Equals("N", System.StringComparison.OrdinalIgnoreCase) || s.Equals("No", System.StringComparison.OrdinalIgnoreCase))
				return false;
			return System.Convert.ToBoolean(value);
		}
	}
}
