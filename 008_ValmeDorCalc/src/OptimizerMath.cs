using System;
using System.Linq;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Math helpers that accept missing (null) inputs. The single-value functions are lifted: a
    /// null input gives a null result. Max and Min skip null values and return a plain number, 0
    /// when no value is given; MaxNULL returns null instead in that case.
    /// </summary>
    public static class OptimizerMath
    {
        #region Max / Min

        /// <summary>
        /// The largest of the values that are present. Nulls are skipped; with no value at all the
        /// result is 0.
        /// </summary>
        public static double Max(params double?[] values)
        {
            var present = values.Where(x => x.HasValue).Select(x => x.Value).ToList();
            return present.Count == 0 ? 0 : present.Max();
        }

        /// <summary>
        /// The smallest of the values that are present. Nulls are skipped; with no value at all the
        /// result is 0.
        /// </summary>
        public static double Min(params double?[] values)
        {
            var present = values.Where(x => x.HasValue).Select(x => x.Value).ToList();
            return present.Count == 0 ? 0 : present.Min();
        }

        /// <summary>
        /// Integer forms for counts: nulls are skipped, and no value at all gives 0.
        /// </summary>
        public static int Max(params int?[] values)
        {
            var present = values.Where(x => x.HasValue).Select(x => x.Value).ToList();
            return present.Count == 0 ? 0 : present.Max();
        }

        public static int Min(params int?[] values)
        {
            var present = values.Where(x => x.HasValue).Select(x => x.Value).ToList();
            return present.Count == 0 ? 0 : present.Min();
        }

        /// <summary>
        /// Like Max, but null when none of the values is present, so the caller can fall back
        /// with ??.
        /// </summary>
        public static double? MaxNULL(params double?[] values)
        {
            var present = values.Where(x => x.HasValue).Select(x => x.Value).ToList();
            return present.Count == 0 ? (double?)null : present.Max();
        }

        #endregion

        #region Lifted functions

        public static double? Abs(double? value) => value.HasValue ? Math.Abs(value.Value) : (double?)null;

        public static double? Pow(double? value, double? power) =>
            value.HasValue && power.HasValue ? Math.Pow(value.Value, power.Value) : (double?)null;

        public static double Pow(double value, double power) => Math.Pow(value, power);

        public static double? Sqrt(double? value) => value.HasValue ? Math.Sqrt(value.Value) : (double?)null;

        public static double? Square(double? value) => value * value;

        public static double? Ceiling(double? value) => value.HasValue ? Math.Ceiling(value.Value) : (double?)null;

        public static double? Floor(double? value) => value.HasValue ? Math.Floor(value.Value) : (double?)null;

        public static double? Sin(double? radians) => radians.HasValue ? Math.Sin(radians.Value) : (double?)null;

        public static double? Cos(double? radians) => radians.HasValue ? Math.Cos(radians.Value) : (double?)null;

        public static double? Tan(double? radians) => radians.HasValue ? Math.Tan(radians.Value) : (double?)null;

        public static double? Asin(double? value) => value.HasValue ? Math.Asin(value.Value) : (double?)null;

        public static double? Atan(double? value) => value.HasValue ? Math.Atan(value.Value) : (double?)null;

        public static double? Sinh(double? value) => value.HasValue ? Math.Sinh(value.Value) : (double?)null;

        public static double? Cosh(double? value) => value.HasValue ? Math.Cosh(value.Value) : (double?)null;

        public static double? Exp(double? value) => value.HasValue ? Math.Exp(value.Value) : (double?)null;

        /// <summary>Natural logarithm.</summary>
        public static double? Ln(double? value) => value.HasValue ? Math.Log(value.Value) : (double?)null;

        /// <summary>Natural logarithm, as Math.Log.</summary>
        public static double? Log(double? value) => Ln(value);

        #endregion

        #region Rounding

        /// <summary>
        /// Rounds half away from zero to the given number of decimals. A negative count rounds to
        /// tens, hundreds...: -2 turns 12,345 into 12,300.
        /// </summary>
        public static double? Rnd(double? value, int decimals)
        {
            if (!value.HasValue)
                return null;
            if (decimals >= 0)
                return Math.Round(value.Value, Math.Min(decimals, 15), MidpointRounding.AwayFromZero);
            double factor = Math.Pow(10, -decimals);
            return Math.Round(value.Value / factor, MidpointRounding.AwayFromZero) * factor;
        }

        /// <summary>Same rounding as Rnd.</summary>
        public static double? Round(double? value, int decimals) => Rnd(value, decimals);

        /// <summary>
        /// Three significant figures: 12,345 gives 12,300 and 0.012345 gives 0.0123.
        /// </summary>
        public static double? Sf3(double? value)
        {
            if (!value.HasValue || value.Value == 0 || double.IsNaN(value.Value) || double.IsInfinity(value.Value))
                return value;
            int magnitude = (int)Math.Floor(Math.Log10(Math.Abs(value.Value)));
            return Rnd(value, 2 - magnitude);
        }

        private static double? RoundToStep(double? value, double stepsPerUnit, Func<double, double> rounding) =>
            value.HasValue ? rounding(value.Value * stepsPerUnit) / stepsPerUnit : (double?)null;

        /// <summary>Rounds up to the next 1/8: 1.30 gives 1.375.</summary>
        public static double? RoundEighthUp(double? value) => RoundToStep(value, 8, Math.Ceiling);

        public static double? RoundEighthDown(double? value) => RoundToStep(value, 8, Math.Floor);

        public static double? RoundEighthNearest(double? value) =>
            RoundToStep(value, 8, x => Math.Round(x, MidpointRounding.AwayFromZero));

        /// <summary>Rounds up to the next 1/16: 0.41 gives 0.4375.</summary>
        public static double? RoundSixteenth(double? value) => RoundToStep(value, 16, Math.Ceiling);

        /// <summary>Rounds up to the next 1/16, as RoundSixteenth.</summary>
        public static double? RoundSixteenth2(double? value) => RoundSixteenth(value);

        public static double? RoundQuarterUp(double? value) => RoundToStep(value, 4, Math.Ceiling);

        public static double? RoundQuarterDown(double? value) => RoundToStep(value, 4, Math.Floor);

        #endregion

        #region Geometry

        /// <summary>
        /// How far the intersection of a branch of the given width drops below the top of a
        /// cylinder: R - sqrt(R² - (w/2)²). A branch as wide as the cylinder drops the full radius.
        /// </summary>
        public static double CylinderIntersectionDropLength(double cylinderDiameter, double branchWidth)
        {
            double r = cylinderDiameter / 2;
            double halfWidth = Math.Min(Math.Abs(branchWidth) / 2, r);
            return r - Math.Sqrt(r * r - halfWidth * halfWidth);
        }

        /// <summary>
        /// How far a 2:1 elliptical head surface drops below its crown at a distance from the axis:
        /// h·(1 - sqrt(1 - (x/a)²)) with a = D/2 and depth h = D/4.
        /// </summary>
        public static double EllipticalHeadIntersectionDropLength(double headInsideDiameter, double distanceFromAxis)
        {
            double a = headInsideDiameter / 2;
            double h = headInsideDiameter / 4;
            if (a <= 0)
                return 0;
            double ratio = Math.Min(Math.Abs(distanceFromAxis) / a, 1);
            return h * (1 - Math.Sqrt(1 - ratio * ratio));
        }

        public static double? EllipseArea(double? semiAxisA, double? semiAxisB) => Math.PI * semiAxisA * semiAxisB;

        /// <summary>
        /// Ramanujan's approximation: π·(3(a+b) - sqrt((3a+b)(a+3b))).
        /// </summary>
        public static double? EllipsePerimiter(double? semiAxisA, double? semiAxisB) =>
            Math.PI * (3 * (semiAxisA + semiAxisB) - Sqrt((3 * semiAxisA + semiAxisB) * (semiAxisA + 3 * semiAxisB)));

        /// <summary>
        /// The chord of a circle of the given radius at a distance from the centre: 2·sqrt(R² - d²).
        /// </summary>
        public static double? CircularSegmentChord(double? distanceFromCenter, double? radius) =>
            2 * Sqrt(radius * radius - distanceFromCenter * distanceFromCenter);

        /// <summary>
        /// The height (sagitta) of the segment cut off by a chord: R - sqrt(R² - (c/2)²).
        /// </summary>
        public static double? CircularSegmentHeight(double? chord, double? radius) =>
            radius - Sqrt(radius * radius - chord * chord / 4);

        /// <summary>
        /// The area of a circular segment of the given height: R²·acos((R-h)/R) - (R-h)·sqrt(2Rh - h²).
        /// </summary>
        public static double? CircularSegmentArea(double? height, double? radius)
        {
            if (!height.HasValue || !radius.HasValue || radius.Value == 0)
                return null;
            double r = radius.Value, h = height.Value;
            return r * r * Math.Acos((r - h) / r) - (r - h) * Math.Sqrt(2 * r * h - h * h);
        }

        /// <summary>
        /// The surface of a spherical cap whose base has the given diameter: 2·π·R·h, with h the
        /// cap height for that base.
        /// </summary>
        public static double? SphericalCapSurfaceArea(double? baseDiameter, double? sphereRadius) =>
            2 * Math.PI * sphereRadius * CircularSegmentHeight(baseDiameter, sphereRadius);

        /// <summary>
        /// Roots of a·x² + b·x + c = 0. Both are NaN when there is no real root; with a = 0 both
        /// are the root of the linear equation.
        /// </summary>
        public static void SolveQuadratic(double a, double b, double c, out double x1, out double x2)
        {
            if (a == 0)
            {
                x1 = x2 = b == 0 ? double.NaN : -c / b;
                return;
            }
            double discriminant = b * b - 4 * a * c;
            double root = Math.Sqrt(discriminant);
            x1 = (-b + root) / (2 * a);
            x2 = (-b - root) / (2 * a);
        }

        #endregion
    }
}
