using System;

namespace WELVANIX.Common
{
	/// <summary>
	/// Arithmetic helpers for prices and costs.
	/// </summary>
	public static class MathUtils
	{
		/// <summary>
		/// numerator / denominator rounded to the given decimals; a zero denominator gives 0
		/// instead of an exception, so a missing pack size or a 100% margin yields no price.
		/// </summary>
		public static decimal SafeDivide(decimal numerator, decimal denominator, int decimals)
		{
			if (denominator == 0)
				return 0m;
			return Math.Round(numerator / denominator, decimals);
		}
	}
}
