using System;

namespace MelmeTro.Formatters
{
	public class floor : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title='[rss:attr | " + MyName() + "()]' desc='Returns the largest integer less than or equal to the numeric attribute value.'>" + Core.FMATHNS + "<output desc='The largest integer greater than or equal to the specified attribute value.'/></rsb:info>"; 
		}
	 
		public override string Format(string aval, string[] param) 
		{
			// Text that cannot be parsed as a number is treated as 0.0, so it floors to 0.
			return FileTimeHelpers.FormatDouble(Math.Floor(FileTimeHelpers.ToDouble(aval, 0.0)));
		}
	}
}
