using System;

namespace MelmeTro
{
	/// <summary>The date value of the date formatters (see rqo40A.EngineDateTime).</summary>
	public class DateValue : rqo40A.EngineDateTime
	{
		public DateValue(DateTime value) : base(value) { }

		public static new DateValue Current()
		{
			return new DateValue(DateTime.Now);
		}

		public static new DateValue FromString(string text, string format)
		{
			return new DateValue(Parse(text, format));
		}
	}
}
