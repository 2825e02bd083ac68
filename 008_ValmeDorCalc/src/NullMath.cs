using System;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Math on nullable values with the same rule as C#'s lifted operators: when any input is
    /// null, the result is null.
    /// </summary>
    public static class NullMath
    {
        public static double? Max(double? a, double? b) => a.HasValue && b.HasValue ? Math.Max(a.Value, b.Value) : (double?)null;

        public static double? Min(double? a, double? b) => a.HasValue && b.HasValue ? Math.Min(a.Value, b.Value) : (double?)null;

        public static double? Abs(double? value) => value.HasValue ? Math.Abs(value.Value) : (double?)null;

        public static double? Pow(double? value, double? power) =>
            value.HasValue && power.HasValue ? Math.Pow(value.Value, power.Value) : (double?)null;

        public static double? Sqrt(double? value) => value.HasValue ? Math.Sqrt(value.Value) : (double?)null;

        /// <summary>Natural logarithm.</summary>
        public static double? Log(double? value) => value.HasValue ? Math.Log(value.Value) : (double?)null;

        public static double? Log10(double? value) => value.HasValue ? Math.Log10(value.Value) : (double?)null;

        /// <summary>
        /// True for a value that is present and neither NaN nor infinite.
        /// </summary>
        public static bool IsFinite(double? value) =>
            value.HasValue && !double.IsNaN(value.Value) && !double.IsInfinity(value.Value);

        /// <summary>
        /// True when both values are present and differ by no more than the tolerance.
        /// </summary>
        public static bool IsApproximatelyEqual(double? a, double? b, double tolerance) =>
            a.HasValue && b.HasValue && Math.Abs(a.Value - b.Value) <= tolerance;
    }
}
