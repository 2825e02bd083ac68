using System;

namespace MelmeTro
{
	/// <summary>The names a formatter is called by in scripts and in its error messages.</summary>
	public static class FormatterNames
	{
		public static string MyName(this RSBFormatter formatter)
		{
			return Helpers.NameOf(formatter);
		}

		public static string LongName(this RSBFormatter formatter)
		{
			return Helpers.NameOf(formatter).ToUpperInvariant();
		}
	}
}
