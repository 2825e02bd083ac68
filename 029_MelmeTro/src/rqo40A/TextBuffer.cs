using System;
using System.Text;

namespace rqo40A
{
	/// <summary>Text built piece by piece: Append appends, GetText gives the whole.</summary>
	public class TextBuffer
	{
		private readonly StringBuilder text = new StringBuilder();

		public TextBuffer Append(string value)
		{
			text.Append(value);
			return this;
		}

		public string GetText()
		{
			return text.ToString();
		}

		public override string ToString()
		{
			return GetText();
		}
	}
}
