using System;

namespace LumenWorks.Framework.IO.Csv {
	/// <summary>
	/// Defines the mode to use when whitespaces around values must be trimmed.
	/// </summary>
	[Flags]
	public enum ValueTrimmingOptions {
		/// <summary>
		/// No trimming is done at all.
		/// </summary>
		None = 0,

		/// <summary>
		/// Only white spaces around values without quotes are trimmed.
		/// </summary>
		UnquotedOnly = 1,

		/// <summary>
		/// Only white spaces around values with quotes are trimmed.
		/// </summary>
		QuotedOnly = 2,

		/// <summary>
		/// All values will be trimmed no matter if they are quoted or not.
		/// </summary>
		All = UnquotedOnly | QuotedOnly,
	}
}
