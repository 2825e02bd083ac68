using System;
using System.IO;
using System.Text.RegularExpressions;

namespace MelmeTro
{
	/// <summary>The index-based string helpers (see rqo40A.StringPieces) as the path formatters call them.</summary>
	public class StringHelper : rqo40A.StringPieces
	{
	}

	/// <summary>Matches a value against a pattern in which * stands for any run of characters and ? for one.</summary>
	public static class Matcher
	{
		public static bool Matches(string value, string pattern)
		{
			if (value == null || pattern == null) return false;
			string regex = "^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
			return Regex.IsMatch(value, regex, RegexOptions.IgnoreCase | RegexOptions.Singleline);
		}
	}

	/// <summary>A file system path; GetFullPath gives it in full.</summary>
	public class IOPath
	{
		private readonly string path;

		public IOPath(string path)
		{
			this.path = path;
		}

		public string GetFullPath()
		{
			return Path.GetFullPath(path);
		}
	}
}
