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

		/// <summary>
		/// The value converted to the default's type (a grid cell, an editor value, a data row
		/// field); null or DBNull give the default.
		/// </summary>
		public static T IfNull<T>(this object value, T defaultValue)
		{
			if (value == null || value == DBNull.Value)
				return defaultValue;
			if (value is T typed)
				return typed;
			if (value is string s && s.Trim().Length == 0)
				return defaultValue;
			return (T)Convert.ChangeType(value, typeof(T), System.Globalization.CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Gross margin in percent of a selling price over a cost: (price - cost) / price * 100,
		/// rounded to two decimals; a zero price gives 0.
		/// </summary>
		public static decimal CalcGrossMargin(decimal price, decimal cost)
		{
			return SafeDivide((price - cost) * 100m, price, 2);
		}

		/// <summary>
		/// Gross margin in percent of a price for a multiple (3 for 1.00) over a case cost for a
		/// pack: the unit retail price / multiple against the unit cost case cost / pack; a
		/// multiple or pack below one counts as one.
		/// </summary>
		public static decimal CalcGrossMargin(decimal price, int multiple, decimal caseCost, int packSize, int decimals)
		{
			decimal unitRetail = price / Math.Max(1, multiple);
			decimal unitCost = caseCost / Math.Max(1, packSize);
			return SafeDivide((unitRetail - unitCost) * 100m, unitRetail, decimals);
		}

		/// <summary>
		/// Gross margin in percent of a unit price over a unit cost less its allowance and cost
		/// adjustment.
		/// </summary>
		public static decimal CalcGrossMargin(decimal unitPrice, decimal unitCost, decimal allowance, decimal costAdjustment, int decimals)
		{
			decimal netCost = unitCost - allowance - costAdjustment;
			return SafeDivide((unitPrice - netCost) * 100m, unitPrice, decimals);
		}

		/// <summary>
		/// The change from the original value to the current one in percent of the original;
		/// a zero original gives 0.
		/// </summary>
		public static decimal CalcPercentChange(decimal original, decimal current, int decimals = 2)
		{
			return SafeDivide((current - original) * 100m, original, decimals);
		}

		/// <summary>
		/// The same, for chart values held as floats.
		/// </summary>
		public static decimal CalcPercentChange(float original, float current, int decimals = 2)
		{
			return CalcPercentChange((decimal)original, (decimal)current, decimals);
		}

		/// <summary>
		/// The part in percent of the total; a zero total gives 0.
		/// </summary>
		public static decimal CalcPercentOfTotal(decimal part, decimal total, int decimals = 2)
		{
			return SafeDivide(part * 100m, total, decimals);
		}
	}
}
