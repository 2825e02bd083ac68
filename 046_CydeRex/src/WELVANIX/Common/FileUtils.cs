using System.IO;
using System.Linq;

namespace WELVANIX.Common
{
	/// <summary>
	/// File name helpers.
	/// </summary>
	public static class FileUtils
	{
		/// <summary>
		/// The name with each character that a file name may not hold (\ / : * ? " &lt; &gt; | and
		/// control characters) replaced, so it can be offered as a file name.
		/// </summary>
		public static string CleanPathChars(string name, string replacement)
		{
			var invalid = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
			return string.Concat((name ?? string.Empty).Select(c => invalid.Contains(c) ? replacement : c.ToString()));
		}
	}
}
