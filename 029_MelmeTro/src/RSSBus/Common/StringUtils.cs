using System;

namespace RSSBus.Common
{
	public class StringUtils
	{
		/// <summary>The characters from start up to, not including, end.</summary>
		public static string getString(string value, int start, int end)
		{
			return value.Substring(start, end - start);
		}
	}

	/// <summary>An error of the runtime that no more particular type describes.</summary>
	public class RuntimeException : Exception
	{
		public RuntimeException(string message) : base(message) { }
	}
}
