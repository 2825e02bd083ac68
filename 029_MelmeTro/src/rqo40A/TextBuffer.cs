using System;
using System.Text;

namespace rqo40A
{
	/// <summary>Text built piece by piece: gH appends, U gives the whole.</summary>
	public class TextBuffer
	{
		private readonly StringBuilder text = new StringBuilder();

		public TextBuffer gH(string value)
		{
			text.Append(value);
			return this;
		}

		public string U()
		{
			return text.ToString();
		}

		public override string ToString()
		{
			return U();
		}
	}
}
