using System;

namespace RSSBus.Common
{
	/// <summary>Names and messages for the runtime's errors.</summary>
	public class RuntimeUtils
	{
		public static string getFunctionName(object function)
		{
			return function.GetType().Name.ToUpperInvariant();
		}

		public static string getMessage(Exception e)
		{
			return e == null ? "" : e.Message;
		}
	}

	public class ArrayUtils
	{
		public static void copy(Array source, int sourceIndex, Array destination, int destinationIndex, int length)
		{
			Array.Copy(source, sourceIndex, destination, destinationIndex, length);
		}
	}
}
