namespace LumenWorks.Framework.IO.Csv {
	/// <summary>
	/// Specifies the action to take when a parsing error has occurred.
	/// </summary>
	public enum ParseErrorAction {
		/// <summary>
		/// Raises the <see cref="CsvReader.ParseError"/> event.
		/// </summary>
		RaiseEvent = 0,

		/// <summary>
		/// Tries to advance to the next line.
		/// </summary>
		AdvanceToNextLine = 1,

		/// <summary>
		/// Throws a <see cref="MalformedCsvException"/> with information about the error.
		/// </summary>
		ThrowException = 2,
	}
}
