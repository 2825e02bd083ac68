/*
 * Parses CSV by recursive descent over an ICharTokenizer with one-character pushback, passing each
 * field, record end and the final end of file to an ICsvConsumer in input order. Each helper that
 * reads one character too far unreads it, so two Unread calls never occur without a Read between
 * them.
 */
namespace WELVANIX.Common.Parsing
{
	using System.Text;

	/// <summary>
	/// Implementation of CSV parser. Should conform to http://www.ietf.org/rfc/rfc4180.txt standard. In addition 
	/// it supports lines ending with LF (UNIX).
	/// </summary>
	public class CsvParser
	{
		public void Parse(ICharTokenizer reader, ICsvConsumer consumer)
			{
			this.parseCsvFile(reader, consumer);
			}

		private void parseCsvFile(ICharTokenizer reader, ICsvConsumer consumer)
			{
			while (reader.Peek() != -1)
				{
				this.parseCsvRecord(reader, consumer);
				}

			consumer.SignalEndOfFile();
			}

		private void parseCsvRecord(ICharTokenizer reader, ICsvConsumer consumer)
			{
			this.parseCsvStringList(reader, consumer);
			// A record may also end at end of input; the -1 is pushed back so the Peek in
			// parseCsvFile stops the loop. Any other character, such as the quote in a"b, throws
			// CsvParserTooMuchDataException.
			int c = reader.Read();

			if (c == -1)
				{
				reader.Unread(c);
				c = '\n';
				}

			if (c != '\n')
				{
				throw new CsvParserTooMuchDataException("End of record was expected but more data exists.");
				}

			consumer.SignalEndOfRecord();
			}

		private void parseCsvStringList(ICharTokenizer reader, ICsvConsumer consumer)
			{
			this.parseRawString(reader, consumer);
			int c = reader.Read();

			// Each comma starts another field, so a,,b gives a, empty, b, and a trailing comma
			// adds a final empty field.
			while (c == ',')
				{
				this.parseRawString(reader, consumer);
				c = reader.Read();
				}

			reader.Unread(c);
			}

		private bool isSpace(int c)
			{
			return c == ' ' || c == '\t';
			}

		private void parseOptionalSpaces(ICharTokenizer reader)
			{
			int c = reader.Read();

			while (this.isSpace(c))
				{
				c = reader.Read();
				}

			reader.Unread(c);
			}

		private void parseRawString(ICharTokenizer reader, ICsvConsumer consumer)
			{
			this.parseOptionalSpaces(reader);

			// Trailing spaces are skipped only after a real field; for an empty field the leading
			// skip already consumed them.
			if (this.parseRawField(reader, consumer))
				{
				this.parseOptionalSpaces(reader);
				}
			}

		private bool parseRawField(ICharTokenizer reader, ICsvConsumer consumer)
			{
			string field;

			if (this.parseQuotedField(reader, out field))
				{
				consumer.ConsumeField(field);
				return true;
				}
			if (this.parseSimpleField(reader, out field))
				{
				consumer.ConsumeField(field);
				return true;
				}

			// A position with neither a quote nor simple text, such as between two commas or on a
			// blank line, still counts as one empty field.
			consumer.ConsumeField(string.Empty);
			return false;
			}

		private bool parseQuotedField(ICharTokenizer reader, out string field)
			{
			int c = reader.Read();

			if (c != '"')
				{
				reader.Unread(c);
				field = null;
				return false;
				}
			field = this.parseEscapedField(reader);
			c = reader.Read();

			if (c != '"')
				{
				reader.Unread(c);
				throw new CsvParserNoTermQuoteException("Quoted field has no terminating double quote");
				}
			return true;
			}

		private string parseEscapedField(ICharTokenizer reader)
			{
			StringBuilder sb = new StringBuilder();
			this.parseSubField(reader, sb);
			int c = reader.Read();

			// A quote directly followed by another quote is an escaped quote, so "a""b" yields
			// a"b; a lone quote ends the loop and is pushed back for parseQuotedField to match.
			while (c == '"' && reader.Peek() == '"')
				{
				reader.Read();
				sb.Append('"');
				this.parseSubField(reader, sb);
				c = reader.Read();
				}

			reader.Unread(c);
			return sb.ToString();
			}

		private void parseSubField(ICharTokenizer reader, StringBuilder sb)
			{
			int c = reader.Read();

			while (c != '"' && c != -1)
				{
				sb.Append((char)c);
				c = reader.Read();
				}

			reader.Unread(c);
			}

		private bool isBadSimpleFieldChar(int c)
			{
			return c == ',' || c == '"' || c == '\n' || c == -1;
			}

		private bool parseSimpleField(ICharTokenizer reader, out string field)
			{
			StringBuilder sb = null;
			bool started = false;

			int c = reader.Read();

			while (!this.isBadSimpleFieldChar(c))
				{
				if (!started)
					{
					sb = new System.Text.StringBuilder();
					started = true;
					}
				sb.Append((char)c);
				c = reader.Read();
				}

			reader.Unread(c);

			if (started)
				field = sb.ToString().TrimEnd(' ', '\t');
			else
				field = null;

			return started;
			}
		}
	}
