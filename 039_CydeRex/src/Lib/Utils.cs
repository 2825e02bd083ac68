using System;
using System.IO;
using System.Media;
using System.Reflection;

namespace CydeRex.Lib
{
	/// <summary>
	/// Helpers of the handheld programs that the web-service clients and UI operations call:
	/// the program's own file name, UPCs shown with dashes, and the wav prompts beside the program.
	/// </summary>
	public static class Utils
	{
		/// <summary>
		/// Full path of the program that is running (the clients send its name as X-Sg-AppName).
		/// </summary>
		public static string GetEntryAssembly()
		{
			Assembly entry = Assembly.GetEntryAssembly();
			if (entry != null)
				return entry.Location;
			return System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
		}

		/// <summary>
		/// A UPC as the screens show it, with dashes; callers strip them again before a code goes
		/// to the service.
		/// </summary>
		public static string FormatUpc(string upc)
		{
			return WELVANIX.Common.StringUtils.FormatUpc(upc);
		}

		/// <summary>
		/// Plays a wav file that ships in the program's folder.
		/// </summary>
		public static void PlaySound(string wavFileName)
		{
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, wavFileName);
			if (!File.Exists(path))
				return;
			using (SoundPlayer player = new SoundPlayer(path))
				player.Play();
		}
	}
}
