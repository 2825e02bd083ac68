using System;

namespace MelmeTro.Formatters
{
	public partial class Core
	{
		/// <summary>The format dates are read in when no other is given: the XML schema dateTime.</summary>
		public static String XSDFORMAT = "yyyy-MM-ddTHH:mm:ss";

		/// <summary>The date value of the formatters that read it through Core.</summary>
		public class Date : rqo40A.EngineDateTime
		{
			public Date(DateTime value) : base(value) { }

			public static new Date FromString(string text, string format)
			{
				return new Date(Parse(text, format));
			}
		}
	}
}
