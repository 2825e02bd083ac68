namespace WELVANIX.Common.Parsing
{
	/// <summary>
	/// Implementation of <see cref="ICharTokenizer"/> that reads characters
	/// from a given string. Special handling has been added to convert
	/// Macintosh-style string terminators ('\r') to UNIX-style ('\n').
	/// </summary>
	public class StringCharTokenizer: ICharTokenizer
	{
		private string s;
		private int index;
		private bool haveUnreadChar;
		/// <summary>
		/// Holds at most one pushed-back character, which may be -1. The parser never unreads twice
		/// without a read in between.
		/// </summary>
		private int unreadChar;

		/// <summary>
		/// Creates the char tokenizer with a string to be read.
		/// </summary>
		public StringCharTokenizer(string s)
		{
			this.s = s;
			this.index = 0;
			this.haveUnreadChar = false;
		}

		#region ICharTokenizer Members

		/// <summary>
		/// See <see cref="WELVANIX.Common.Parsing.ICharTokenizer.Peek"/>.
		/// </summary>
		public int Peek()
		{
			if (haveUnreadChar)
			{
				return unreadChar;
			}
			else if (index < s.Length)
			{
				// Both "\r\n" and a lone '\r' come out as '\n'. For "\r\n", Peek moves past the
				// '\r' so the next Read returns the '\n' itself.
				if (s[index] == '\r')
				{
					if (index + 1 < s.Length && s[index + 1] == '\n')
					{
						index++;
					}
					return '\n';
				}
				else
					return s[index];
			}
			else
				return -1;
		}

		/// <summary>
		/// See <see cref="WELVANIX.Common.Parsing.ICharTokenizer.Read"/>.
		/// </summary>
		public int Read()
		{
			if (haveUnreadChar)
			{
				haveUnreadChar = false;
				return unreadChar;
			}
			else if (index < s.Length)
			{
				if (s[index] == '\r')
				{
					index++;

					if (index < s.Length && s[index] == '\n')
						return s[index++];
					else
						return '\n';
				}
				else
					return s[index++];
			}
			else
			{
				index++;
				return -1;
			}
		}

		/// <summary>
		/// See <see cref="WELVANIX.Common.Parsing.ICharTokenizer.Unread"/>.
		/// </summary>
		public void Unread(int c)
		{
			if (this.haveUnreadChar)
			{
				//
				// Our tokenizer only handles pushing back a single char
				//
				throw new CharTokenizerException("Unread() cannot accept more than one pushed back character");
			}
			this.haveUnreadChar = true;
			this.unreadChar = c;
		}

		#endregion
	}
}
