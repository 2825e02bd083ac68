using System;

namespace Cdt
{
	/// <summary>The date value of the file-time formatters (see rqo40A.EngineDateTime).</summary>
	public class CustomDateTime : rqo40A.EngineDateTime
	{
		public CustomDateTime(DateTime value) : base(value) { }

		public static CustomDateTime Now
		{
			get { return new CustomDateTime(DateTime.Now); }
		}
	}
}
