namespace LumenWorks.Framework.IO.Csv {
	/// <summary>
	/// Specifies the action to take when a field is missing.
	/// </summary>
	public enum MissingFieldAction {
		/// <summary>
		/// Treat the error as a <see cref="MalformedCsvException"/> and act according to <see cref="CsvReader.DefaultParseErrorAction"/>.
		/// </summary>
		ParseError = 0,

		/// <summary>
		/// Returns empty fields.
		/// </summary>
		ReplaceByEmpty = 1,

		/// <summary>
		/// Returns <c>null</c> fields.
		/// </summary>
		ReplaceByNull = 2,
	}
}
