namespace WELVANIX.Common.Parsing
{
	using System;

	/// <summary>
	/// Exception thrown by <see cref="WELVANIX.Common.Parsing.StringCharTokenizer"/>.
	/// </summary>
	public class CharTokenizerException: Exception
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CharTokenizerException"/> exception.
		/// </summary>
		public CharTokenizerException(string msg): base(msg)
		{
		}
	}
}
