namespace WELVANIX.Common.Parsing
{
	using System;

	/// <summary>
	/// Exception thrown during parsing of CSV file when terminating double-quote
	/// is missing from a quoted field.
	/// </summary>
	public class CsvParserNoTermQuoteException: Exception
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CsvParserNoTermQuoteException"/> exception.
		/// </summary>
		public CsvParserNoTermQuoteException(string msg): base(msg)
		{
		}
	}
}
