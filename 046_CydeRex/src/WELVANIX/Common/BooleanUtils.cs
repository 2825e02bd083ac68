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
	}
}
