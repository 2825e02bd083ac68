using System;
using System.IO;
using System.Windows.Forms;

namespace WELVANIX.Common
{
	/// <summary>
	/// Folders of the user's own files.
	/// </summary>
	public static class PathUtils
	{
		/// <summary>
		/// The program's folder in the user's application data (company, then product, as the
		/// entry program names them), created when missing. Screens keep their layouts there.
		/// </summary>
		public static string GetUserAppDataPath()
		{
			string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.CompanyName, Application.ProductName);
			Directory.CreateDirectory(path);
			return path;
		}

		/// <summary>
		/// The name with the characters a file name may not hold taken out.
		/// </summary>
		public static string RemoveIllegalFilenameChars(string fileName)
		{
			foreach (char c in Path.GetInvalidFileNameChars())
				fileName = fileName.Replace(c.ToString(), "");
			return fileName;
		}
	}
}
