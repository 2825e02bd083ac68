using System;
using System.Globalization;
using MelmeTro.Formatters;

namespace RSSBus.Common
{
	/// <summary>The SQL math functions' parsing and errors, as Math12 does them.</summary>
	public class ArithmeticUtils
	{
		public static bool TryParseDouble(string value, double[] result) { return Math12.GetDouble(value, result); }
		public static bool TryParseFloat(string value, float[] result) { return Math12.GetFloat(value, result); }
		public static void throwValueError(string function, string value) { Math12.CannotCast(function, value); }
		public static void throwFloatValueError(string function, string value) { Math12.CannotCastToFloat(function, value); }
		public static double toDegrees(double radians) { return Math12.ToDegrees(radians); }
		public static string getString(double value) { return value.ToString(CultureInfo.InvariantCulture); }
	}
}
