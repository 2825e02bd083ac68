using System;

namespace CydeRex.Lib
{
	/// <summary>
	/// Formats booleans as YES and NO, the way the item screens label POS-valid and similar flags;
	/// other values keep their own formatting.
	/// </summary>
	public class BooleanFormatter : IFormatProvider, ICustomFormatter
	{
		public object GetFormat(Type formatType)
		{
			return formatType == typeof(ICustomFormatter) ? this : null;
		}

		public string Format(string format, object arg, IFormatProvider formatProvider)
		{
			if (arg is bool)
				return (bool)arg ? "YES" : "NO";
			IFormattable formattable = arg as IFormattable;
			if (formattable != null)
				return formattable.ToString(format, System.Globalization.CultureInfo.CurrentCulture);
			return arg == null ? string.Empty : arg.ToString();
		}
	}
}
