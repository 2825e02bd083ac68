namespace WELVANIX.Common.Parsing
{
	using System;

	/// <summary>
	/// Exception thrown during parsing when end of CSV record was expected but some data exists instead.
	/// </summary>
	public class CsvParserTooMuchDataException: Exception
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CsvParserTooMuchDataException"/> exception.
		/// </summary>
		public CsvParserTooMuchDataException(string msg): base(msg)
		{
		}
	}
}
