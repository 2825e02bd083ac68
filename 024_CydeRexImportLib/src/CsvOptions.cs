/*
 * Holds the reader settings for a CSV import. CsvImporter passes the four characters straight to
 * the CSV reader and applies SkipLines and HasHeaders before reading.
 */
namespace CydeRex.ImportLib
{
	public class CsvOptions
	{
		public bool HasHeaders { get; set; }
		public int SkipLines { get; set; }

		public int FieldCount { get; set; }

		public char QuoteChar { get; set; }
		public char DelimiterChar { get; set; }
		public char EscapeChar { get; set; }
		public char CommentChar { get; set; }

		public bool IgnoreNOFs { get; set; }

		public CsvOptions()
		{
			this.HasHeaders = false; // assume false
			this.SkipLines = 0; // do not skip
			this.FieldCount = 0; // 0 is ignore            
			// The default quote character is a single quote, not a double quote.
			this.QuoteChar = '\'';
			this.DelimiterChar = ',';
			this.EscapeChar = '\\';
			this.CommentChar = '#';
		}
	}
}
