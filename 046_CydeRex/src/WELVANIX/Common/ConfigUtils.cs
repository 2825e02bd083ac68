namespace WELVANIX.Common
{
	/// <summary>
	/// The configuration this program runs under.
	/// </summary>
	public static class ConfigUtils
	{
		/// <summary>
		/// The name of the connection profile the program was started with (the machine's own
		/// configuration, ServerApps on a server), or an empty string before one is loaded.
		/// </summary>
		public static string PrivateConfigName
		{
			get { return WELVANIX.Data.DataController.ConnectionProfile?.Name ?? string.Empty; }
		}
	}
}
