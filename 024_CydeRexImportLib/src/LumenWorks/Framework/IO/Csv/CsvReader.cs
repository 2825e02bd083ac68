// Stand-in for LumenWorks.Framework.IO.Csv, which no registry serves: the CsvReader that the CSV and pipe-delimited non-SIL importers read their files with.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LumenWorks.Framework.IO.Csv {
	/// <summary>
	/// Reads delimited text one record at a time, the fields of the current record by index.
	/// A field may be quoted (the delimiter, line breaks and escaped quotes then belong to it);
	/// lines starting with the comment character and blank lines are passed over. FieldCount is
	/// the width of the first record (or of the header line) until InitNewFieldCount sets
	/// another; reading a field that the current record lacks is a parse error.
	/// </summary>
	public class CsvReader : IDisposable {
		readonly TextReader _reader;
		readonly bool _hasHeaders;
		readonly char _delimiter;
		readonly char _quote;
		readonly char _escape;
		readonly char _comment;
		readonly ValueTrimmingOptions _trimmingOptions;
		string[] _headers;
		string[] _record;
		string[] _peeked;
		bool _initialized;
		int _fieldCount;
		long _currentRecordIndex = -1;

		public CsvReader(TextReader reader, bool hasHeaders, char delimiter, char quote, char escape, char comment, ValueTrimmingOptions trimmingOptions) {
			if (reader == null)
				throw new ArgumentNullException("reader");
			_reader = reader;
			_hasHeaders = hasHeaders;
			_delimiter = delimiter;
			_quote = quote;
			_escape = escape;
			_comment = comment;
			_trimmingOptions = trimmingOptions;
			SkipEmptyLines = true;
		}

		/// <summary>When set, lines holding nothing are passed over instead of read as one empty field.</summary>
		public bool SkipEmptyLines { get; set; }

		/// <summary>Zero-based index of the current record, headers not counted.</summary>
		public long CurrentRecordIndex {
			get { return _currentRecordIndex; }
		}

		public int FieldCount {
			get {
				EnsureInitialized();
				return _fieldCount;
			}
		}

		public string[] GetFieldHeaders() {
			EnsureInitialized();
			return _headers ?? new string[0];
		}

		/// <summary>
		/// Sets the number of fields the current and following records are expected to have,
		/// for files whose record types differ in width.
		/// </summary>
		public void InitNewFieldCount(int fieldCount) {
			_fieldCount = fieldCount;
		}

		public bool ReadNextRecord() {
			EnsureInitialized();
			if (_peeked != null) {
				_record = _peeked;
				_peeked = null;
			} else {
				_record = ReadRecord();
			}
			if (_record == null)
				return false;
			_currentRecordIndex++;
			return true;
		}

		public string this[int field] {
			get {
				if (_record == null)
					throw new InvalidOperationException("No current record.");
				if (field < 0 || field >= Math.Max(_fieldCount, _record.Length))
					throw new ArgumentOutOfRangeException("field", field, string.Format("Field index must be between 0 and {0}.", Math.Max(_fieldCount, _record.Length) - 1));
				if (field >= _record.Length)
					throw new InvalidDataException(string.Format("Record {0} has {1} fields; field {2} is missing.", _currentRecordIndex, _record.Length, field));
				return _record[field];
			}
		}

		void EnsureInitialized() {
			if (_initialized)
				return;
			_initialized = true;
			string[] first = ReadRecord();
			if (_hasHeaders)
				_headers = first;
			else
				_peeked = first;
			_fieldCount = first == null ? 0 : first.Length;
		}

		string[] ReadRecord() {
			while (true) {
				int c = _reader.Peek();
				if (c == -1)
					return null;
				if (c == _comment) {
					_reader.ReadLine();
					continue;
				}
				if (SkipEmptyLines && (c == '\r' || c == '\n')) {
					_reader.ReadLine();
					continue;
				}
				return ParseRecord();
			}
		}

		string[] ParseRecord() {
			var fields = new List<string>();
			var sb = new StringBuilder();
			bool quoted = false;
			bool inQuotes = false;
			while (true) {
				int r = _reader.Read();
				if (r == -1) {
					fields.Add(Finish(sb, quoted));
					return fields.ToArray();
				}
				char c = (char)r;
				if (inQuotes) {
					if (c == _escape && _escape != _quote && _reader.Peek() == _quote) {
						sb.Append((char)_reader.Read());
					} else if (c == _quote) {
						if (_escape == _quote && _reader.Peek() == _quote)
							sb.Append((char)_reader.Read());
						else
							inQuotes = false;
					} else {
						sb.Append(c);
					}
				} else if (c == _quote && sb.ToString().Trim().Length == 0) {
					sb.Length = 0;
					quoted = true;
					inQuotes = true;
				} else if (c == _delimiter) {
					fields.Add(Finish(sb, quoted));
					sb.Length = 0;
					quoted = false;
				} else if (c == '\r' || c == '\n') {
					if (c == '\r' && _reader.Peek() == '\n')
						_reader.Read();
					fields.Add(Finish(sb, quoted));
					return fields.ToArray();
				} else {
					sb.Append(c);
				}
			}
		}

		string Finish(StringBuilder sb, bool quoted) {
			string value = sb.ToString();
			bool trim = quoted ? (_trimmingOptions & ValueTrimmingOptions.QuotedOnly) != 0 : (_trimmingOptions & ValueTrimmingOptions.UnquotedOnly) != 0;
			return trim ? value.Trim() : value;
		}

		public void Dispose() {
			_reader.Dispose();
		}
	}
}
