namespace WELVANIX.Common.Parsing
{
	using System;

	/// <summary>
	/// Base class for CSV parser exceptions.
	/// </summary>
	public class CsvParserException: Exception
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CsvParserException"/> exception.
		/// </summary>
		public CsvParserException(string msg): base(msg)
		{
		}
	}
}
