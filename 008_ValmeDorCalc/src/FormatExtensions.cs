using System;
using System.Collections.Generic;
using System.Globalization;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Powers of nullable values and the unit texts used in part descriptions and messages. The
    /// program keeps lengths in inches, weights in pounds and temperatures in °F; these helpers
    /// show them in US and metric units. A null value gives a null result.
    /// </summary>
    public static class FormatExtensions
    {
        private const double MmPerInch = 25.4;
        private const double MeterPerFoot = 0.3048;
        private const double CubicMeterPerCubicFoot = 0.028316846592;

        #region Powers

        public static double? Square(this double? value) => value * value;

        public static double Square(this double value) => value * value;

        public static double? Cube(this double? value) => value * value * value;

        public static double Cube(this double value) => value * value * value;

        public static double? Sqrt(this double? value) => value.HasValue ? Math.Sqrt(value.Value) : (double?)null;

        public static double Sqrt(this double value) => Math.Sqrt(value);

        #endregion

        #region Max and Min

        /// <summary>
        /// The larger of two values, skipping a missing one; null only when both are missing.
        /// </summary>
        public static double? Max(this double? value, double? other) => OptimizerMath.MaxNULL(value, other);

        public static double? Max(this double value, double? other) => OptimizerMath.MaxNULL(value, other);

        /// <summary>
        /// With a floor that is always present the result is a plain number.
        /// </summary>
        public static double Max(this double? value, double floor) => value.HasValue ? Math.Max(value.Value, floor) : floor;

        /// <summary>
        /// The smaller of two values, skipping a missing one; null only when both are missing.
        /// </summary>
        public static double? Min(this double? value, double? other) =>
            value.HasValue && other.HasValue ? Math.Min(value.Value, other.Value) : value ?? other;

        public static double? Min(this double value, double? other) => Min((double?)value, other);

        public static double Min(this double? value, double cap) => value.HasValue ? Math.Min(value.Value, cap) : cap;

        #endregion

        #region Lists

        /// <summary>
        /// Joins the texts with ", ", e.g. "A, B, C".
        /// </summary>
        public static string ToCSV(this IEnumerable<string> values) => string.Join(", ", values);

        /// <summary>
        /// Trims the list to the given count or pads it with new items, keeping the items that
        /// are already there.
        /// </summary>
        public static void Resize<T>(this List<T> list, int count) where T : new()
        {
            if (list.Count > count)
                list.RemoveRange(count, list.Count - count);
            while (list.Count < count)
                list.Add(new T());
        }

        #endregion

        #region Rounding

        /// <summary>Rounds as OptimizerMath.Rnd.</summary>
        public static double? Rnd(this double? value, int decimals) => OptimizerMath.Rnd(value, decimals);

        public static double Rnd(this double value, int decimals) => OptimizerMath.Rnd(value, decimals).Value;

        /// <summary>Rounds up to the next whole number.</summary>
        public static double? RoundWholeUp(this double? value) => OptimizerMath.Ceiling(value);

        #endregion

        #region Number text

        /// <summary>
        /// A negative decimals count shows up to three decimals and drops trailing zeros; zero or
        /// more shows exactly that many.
        /// </summary>
        private static string Number(double value, int decimals)
        {
            return decimals < 0
                ? value.ToString("0.###", CultureInfo.InvariantCulture)
                : value.ToString("F" + Math.Min(decimals, 15), CultureInfo.InvariantCulture);
        }

        /// <summary>Up to maxDecimals decimals, trailing zeros dropped.</summary>
        private static string NumberUpTo(double value, int maxDecimals)
        {
            return value.ToString("0." + new string('#', Math.Max(0, Math.Min(maxDecimals, 15))), CultureInfo.InvariantCulture);
        }

        #endregion

        #region Lengths (inches)

        /// <summary>
        /// Inches, e.g. 24.5": forceDecimals -1 shows up to three decimals, 0 or more exactly that
        /// many.
        /// </summary>
        public static string ToInch(this double? inches, int forceDecimals = -1) =>
            inches.HasValue ? Number(inches.Value, forceDecimals) + "\"" : null;

        public static string ToInch(this double inches, int forceDecimals = -1) => ToInch((double?)inches, forceDecimals);

        /// <summary>Millimetres from inches, e.g. 622 mm.</summary>
        public static string ToMm(this double? inches, int decimals = 0) =>
            inches.HasValue ? Number(inches.Value * MmPerInch, decimals) + " mm" : null;

        public static string ToMm(this double inches, int decimals = 0) => ToMm((double?)inches, decimals);

        /// <summary>
        /// Inches in US units (up to maxDecimals decimals) or millimetres (one decimal at most).
        /// </summary>
        public static string ToLength(this double? inches, bool usUnits, int maxDecimals = 3)
        {
            if (!inches.HasValue)
                return null;
            return usUnits
                ? NumberUpTo(inches.Value, maxDecimals) + "\""
                : NumberUpTo(inches.Value * MmPerInch, maxDecimals >= 3 ? 1 : 0) + " mm";
        }

        public static string ToLength(this double inches, bool usUnits, int maxDecimals = 3) => ToLength((double?)inches, usUnits, maxDecimals);

        /// <summary>Both systems, e.g. 0.5" (12.7 mm).</summary>
        public static string ToInchAndMM(this double? inches) => ToIncheAndMm(inches, 1);

        /// <summary>Both systems, e.g. 42" (1067 mm) for zero millimetre decimals.</summary>
        public static string ToIncheAndMm(this double? inches, int mmDecimals = 1)
        {
            if (!inches.HasValue)
                return null;
            return Number(inches.Value, -1) + "\" (" + NumberUpTo(inches.Value * MmPerInch, mmDecimals) + " mm)";
        }

        public static string ToIncheAndMm(this double inches, int mmDecimals = 1) => ToIncheAndMm((double?)inches, mmDecimals);

        public static string ToInchesAndMm(this double? inches, int mmDecimals = 1) => ToIncheAndMm(inches, mmDecimals);

        public static string ToInchesAndMm(this double inches, int mmDecimals = 1) => ToIncheAndMm((double?)inches, mmDecimals);

        /// <summary>Feet from inches, e.g. 4.5 ft.</summary>
        public static string InToFt(this double? inches) =>
            inches.HasValue ? NumberUpTo(inches.Value / 12, 2) + " ft" : null;

        /// <summary>Metres from inches, e.g. 1.37 m.</summary>
        public static string InToMeter(this double? inches) =>
            inches.HasValue ? NumberUpTo(inches.Value * MmPerInch / 1000, 2) + " m" : null;

        #endregion

        #region Lengths (feet)

        public static string ToFt(this double? feet) => feet.HasValue ? NumberUpTo(feet.Value, 2) + " ft" : null;

        /// <summary>Metres from feet, e.g. 3.05 m.</summary>
        public static string ToMeter(this double? feet) =>
            feet.HasValue ? NumberUpTo(feet.Value * MeterPerFoot, 2) + " m" : null;

        /// <summary>The number of metres in a length in feet, to two decimals.</summary>
        public static double? FtToMeter(this double? feet) => OptimizerMath.Rnd(feet * MeterPerFoot, 2);

        public static double FtToMeter(this double feet) => FtToMeter((double?)feet).Value;

        /// <summary>Both systems, e.g. 25 ft (7.62 m).</summary>
        public static string ToFtAndMeter(this double? feet) =>
            feet.HasValue ? ToFt(feet) + " (" + ToMeter(feet) + ")" : null;

        public static string ToFtAndMeter(this double feet) => ToFtAndMeter((double?)feet);

        #endregion

        #region Volumes and temperatures

        public static string ToFt3(this double? cubicFeet) => cubicFeet.HasValue ? NumberUpTo(cubicFeet.Value, 1) + " ft³" : null;

        /// <summary>Cubic metres from cubic feet, e.g. 2.83 m³.</summary>
        public static string ToFt3toM3(this double? cubicFeet) =>
            cubicFeet.HasValue ? NumberUpTo(cubicFeet.Value * CubicMeterPerCubicFoot, 2) + " m³" : null;

        /// <summary>Both scales from °F, e.g. 650 °F (343 °C).</summary>
        public static string ToTemperatureString(this double? degreesF) =>
            degreesF.HasValue
                ? NumberUpTo(degreesF.Value, 0) + " °F (" + NumberUpTo((degreesF.Value - 32) * 5 / 9, 0) + " °C)"
                : null;

        public static string ToTemperatureString(this double degreesF) => ToTemperatureString((double?)degreesF);

        #endregion
    }
}
