/*
 * Computes a spring rate for a flexible shell element that joins an inner cylinder to an optional
 * outer cylinder. Geometry and moduli come from FSE, with CorrosionAllowance taken off thicknesses
 * and added to diameters. Calculate runs one fixed sequence and stores every intermediate in a
 * public property: cylinder terms, plate coefficients, a 2×2 solve, a stiffness multiplier, then
 * SjE and the per-element Sj. GetStiffnessMultiplier picks the two table rows that bracket r/t,
 * interpolates each in r/h with InterpolateArray, and blends the two results linearly. Every value
 * is a nullable double, so a null input carries through lifted arithmetic to a null result rather
 * than throwing.
 */
namespace ValmeDor.Calc
{
    using ValmeDor.Calc.ShellTubeParts;
    using System.Linq;

	public class FlexibleShellElementCodeCalc
    {
        public double? DesignTemperature => FSE.DesignTemp;
        /// <summary>
        /// Leaving this null makes tE, G and, through lifted arithmetic, nearly every result of
        /// Calculate null.
        /// </summary>
        public double? CorrosionAllowance { get; set; }
        /// <summary>
        /// Must be set before any other member is read, because most expression-bodied properties
        /// dereference it directly.
        /// </summary>
        public FlexibleShellElements FSE { get; set; }
        public Cylinder InnerCylinder => FSE.ShellCylinder;
        public Cylinder OuterCylinder => FSE.OuterCylinder;
        /// <summary>
        /// Only used as the first candidate in ya = min(la + li, 2·sqrt(a·ta)), so it matters only
        /// when la + li is the smaller term.
        /// </summary>
        public double? li { get; set; } = 48;
        public double? SjE { get; private set; }
        public double? Sj { get; private set; }
        /// <summary>
        /// Each convolution counts as two identical elements; Calculate divides SjE by this count,
        /// so 3 convolutions gives Sj = SjE / 6.
        /// </summary>
        public int IdenticalElementQuantity => FSE.Convolutions * 2;
        /// <summary>
        /// For example, thickness 0.625 with allowance 0.125 gives 0.5. This same value also serves
        /// as ta and tb.
        /// </summary>
        public double? tE => FSE.Thickness - CorrosionAllowance;
        /// <summary>
        /// The diameter grows by twice the allowance: 40 with allowance 0.125 gives 40.25.
        /// </summary>
        public double? G => FSE.InsideDiameter + (2 * CorrosionAllowance);
        public bool HasOuterCylinder => OuterCylinder != null;
        /// <summary>
        /// Null without an outer cylinder, because the ?. short-circuits the whole sum.
        /// </summary>
        public double? ID => OuterCylinder?.InsideDiameter + (2 * CorrosionAllowance);
        /// <summary>
        /// Falls back to the element's own outside diameter when there is no outer cylinder; feeds
        /// b in Calculate.
        /// </summary>
        public double? OD => OuterCylinder?.BaseOutsideDiameter ?? FSE.OutsideDiameter;
        /// <summary>
        /// InnerCylinder is not null-checked, so FSE.ShellCylinder must exist.
        /// </summary>
        public double? ts => InnerCylinder.Thickness - CorrosionAllowance;
        /// <summary>
        /// Null without an outer cylinder, which makes C2_b null in Calculate.
        /// </summary>
        public double? to => OuterCylinder?.Thickness - CorrosionAllowance;
        public double? fa => FSE.InnerKnuckleStraightFlange;
        public double? fb => FSE.OuterKnuckleStraightFlange;
        /// <summary>
        /// Zero without an outer cylinder, so yb reduces to min(lb, 2·sqrt(b·tb)).
        /// </summary>
        public double? lo => FSE.OuterCylinder?.Length ?? 0;
        public double? ra => FSE.InnerKnuckleRadius;
        /// <summary>
        /// The allowance is added to rb but not to ra, and that difference also feeds the ra == rb
        /// branch in Calculate.
        /// </summary>
        public double? rb => FSE.OuterKnuckleRadius + CorrosionAllowance;
        /// <summary>
        /// Set by Calculate to the knuckle radius plus half of tE; used only for the unequal-radii
        /// lookups.
        /// </summary>
        public double? ra_prime { get; private set; }
        public double? rb_prime { get; private set; }
        public double? ta => tE;
        public double? tb => tE;
        /// <summary>
        /// Es, Eo and EE are moduli filled by Calculate. Eo stays null when there is no outer
        /// cylinder.
        /// </summary>
        public double? Es { get; private set; }
        public double? Eo { get; private set; }
        public double? EE { get; private set; }
        public double? Ea => EE;
        public double? Eb => EE;
        /// <summary>
        /// These and the properties below are outputs of Calculate and stay null until it runs. m01
        /// and m02 are assigned only in the unequal-radii branch, so a later call that takes the
        /// equal-radii branch leaves their earlier values in place.
        /// </summary>
        public double? K { get; private set; } = null;
        public double? a { get; private set; } = null;
        public double? b { get; private set; } = null;
        public double? h { get; private set; } = null;
        public double? la { get; private set; } = null;
        public double? lb { get; private set; } = null;
        public double? ya { get; private set; } = null;
        public double? yb { get; private set; } = null;
        public double? Beta_a { get; private set; } = null;
        public double? Beta_b { get; private set; } = null;
        public double? Da { get; private set; } = null;
        public double? Db { get; private set; } = null;
        public double? DE { get; private set; } = null;
        public double? omega_a { get; private set; } = null;
        public double? omega_b { get; private set; } = null;
        public double? j1_a { get; private set; } = null;
        public double? j2_a { get; private set; } = null;
        public double? z_a { get; private set; } = null;
        public double? k0_a { get; private set; } = null;
        public double? k1_a { get; private set; } = null;
        public double? k2_a { get; private set; } = null;
        public double? k3_a { get; private set; } = null;
        public double? j1_b { get; private set; } = null;
        public double? j2_b { get; private set; } = null;
        public double? z_b { get; private set; } = null;
        public double? k0_b { get; private set; } = null;
        public double? k1_b { get; private set; } = null;
        public double? k2_b { get; private set; } = null;
        public double? k3_b { get; private set; } = null;
        public double? ea { get; private set; } = null;
        public double? eb { get; private set; } = null;
        public double? C1_a { get; private set; } = null;
        public double? C2_a { get; private set; } = null;
        public double? C3_a { get; private set; } = null;
        public double? C4_a { get; private set; } = null;
        public double? C5_a { get; private set; } = null;
        public double? C6_a { get; private set; } = null;
        public double? C7_a { get; private set; } = null;
        public double? C8_a { get; private set; } = null;
        public double? C1_b { get; private set; } = null;
        public double? C2_b { get; private set; } = null;
        public double? C3_b { get; private set; } = null;
        public double? C4_b { get; private set; } = null;
        public double? C5_b { get; private set; } = null;
        public double? C6_b { get; private set; } = null;
        public double? C7_b { get; private set; } = null;
        public double? C8_b { get; private set; } = null;
        public double? y1 { get; private set; } = null;
        public double? y2 { get; private set; } = null;
        public double? c { get; private set; } = null;
        public double? d { get; private set; } = null;
        public double? x1 { get; private set; } = null;
        public double? x2 { get; private set; } = null;
        public double? x3 { get; private set; } = null;
        public double? x4 { get; private set; } = null;
        public double? x5 { get; private set; } = null;
        public double? x6 { get; private set; } = null;
        public double? X { get; private set; } = null;
        public double? x7 { get; private set; } = null;
        public double? x8 { get; private set; } = null;
        public double? q1 { get; private set; } = null;
        public double? q2 { get; private set; } = null;
        public double? q3 { get; private set; } = null;
        public double? g { get; private set; } = null;
        public double? g_star { get; private set; } = null;
        public double? m1 { get; private set; } = null;
        public double? m2 { get; private set; } = null;
        public double? m3 { get; private set; } = null;
        public double? m { get; private set; } = null;
        public double? m01 { get; private set; } = null;
        public double? m02 { get; private set; } = null;
        public double? gamma_a { get; private set; } = null;
        public double? gamma_b { get; private set; } = null;
        public double? alpha { get; private set; } = null;
        public double? lamda { get; private set; } = null;

        /// <summary>
        /// The steps must stay in this order because each assignment reads properties set above it.
        /// There are no guards: nulls pass through as null, while zero thicknesses or radii give
        /// infinities or NaN.
        /// </summary>
        public void Calculate()
        {
            var innerCylinder = InnerCylinder;
            // GetValueOrDefault turns a null design temperature into 0, so moduli are then looked
            // up at 0.
            Es = innerCylinder.GetModulus(DesignTemperature.GetValueOrDefault());
            Eo = OuterCylinder?.GetModulus(DesignTemperature.GetValueOrDefault());
            EE = FSE.GetModulus(DesignTemperature.GetValueOrDefault());
            // Example: G = 40, ta = 0.5 and OD = 50 give a = 20.25, b = 24.75 and h = 4.5.
            a = (G + ta) / 2;
            b = (OD - tb) / 2;
            h = b - a;
            la = (fa + ra) + (tE / 2);
            lb = (fb + rb) + (tE / 2);
            ra_prime = ra + (0.5 * tE);
            rb_prime = rb + (0.5 * tE);
            // With a = 20.25 and ta = 0.5, sqrt(a·ta) = 3.182, so ya is capped at 6.364 whenever
            // la + 48 is larger.
            ya = OptimizerMath.Min(la + li, 2 * OptimizerMath.Sqrt(a * ta));
            yb = OptimizerMath.Min(lb + lo, 2 * OptimizerMath.Sqrt(b * tb));
            // When ya takes the cap, omega_a = 1.285 · 2 = 2.57 regardless of the element's size.
            Beta_a = 1.285 / OptimizerMath.Sqrt(a * ta);
            Beta_b = 1.285 / OptimizerMath.Sqrt(b * tb);
            Da = 0.0916 * Ea * FormatExtensions.Cube(ta);
            Db = 0.0916 * Eb * FormatExtensions.Cube(tb);
            DE = 0.0916 * EE * FormatExtensions.Cube(tE);
            omega_a = Beta_a * ya;
            omega_b = Beta_b * yb;
            j1_a = OptimizerMath.Sin(omega_a) * OptimizerMath.Sinh(omega_a);
            j2_a = OptimizerMath.Cos(omega_a) * OptimizerMath.Cosh(omega_a);
            z_a = FormatExtensions.Square(j1_a) + FormatExtensions.Square(j2_a);
            // For any positive omega, sinh ω + sin ω > ω + sin ω > 0, so the three divisions by k0
            // are defined. An omega of 0 gives 0/0, which is NaN.
            k0_a = OptimizerMath.Sinh(omega_a) + OptimizerMath.Sin(omega_a);
            k1_a = (OptimizerMath.Cosh(omega_a) + OptimizerMath.Cos(omega_a)) / k0_a;
            k2_a = (OptimizerMath.Sinh(omega_a) - OptimizerMath.Sin(omega_a)) / k0_a;
            k3_a = (OptimizerMath.Cosh(omega_a) - OptimizerMath.Cos(omega_a)) / k0_a;
            j1_b = OptimizerMath.Sin(omega_b) * OptimizerMath.Sinh(omega_b);
            j2_b = OptimizerMath.Cos(omega_b) * OptimizerMath.Cosh(omega_b);
            z_b = FormatExtensions.Square(j1_b) + FormatExtensions.Square(j2_b);
            k0_b = OptimizerMath.Sinh(omega_b) + OptimizerMath.Sin(omega_b);
            k1_b = (OptimizerMath.Cosh(omega_b) + OptimizerMath.Cos(omega_b)) / k0_b;
            k2_b = (OptimizerMath.Sinh(omega_b) - OptimizerMath.Sin(omega_b)) / k0_b;
            k3_b = (OptimizerMath.Cosh(omega_b) - OptimizerMath.Cos(omega_b)) / k0_b;
            // C1 is floored at 0.4. C2 is a thickness ratio and C3 is a modulus ratio, and all
            // three drive the fitted exponent C8.
            C1_a = OptimizerMath.Max(la / (OptimizerMath.Sqrt(a * ta)), 0.4);
            C2_a = ts / ta;
            C3_a = Ea / Es;
            C1_b = OptimizerMath.Max(lb / (OptimizerMath.Sqrt(b * tb)), 0.4);
            C2_b = to / tb;
            C3_b = Eb / Eo;
            // C2 below 1 uses the reciprocal/cubic fit; otherwise the quadratic fit is used. A
            // null C2 compares false, takes the else branch, and leaves C4 to C7 null.
            if (C2_a < 1)
            {
                C4_a = (-0.364661) + (0.338172 / C2_a) - (0.0366351 / FormatExtensions.Square(C2_a));
                C5_a = (-1.06871) + (1.01164 / C2_a) - (0.122627 / FormatExtensions.Square(C2_a));
                C6_a = (0.0696709) + (1.76415 * C2_a) - (5.46103 * FormatExtensions.Cube(C2_a));
                C7_a = (-0.142734) + (0.918656 * C2_a) - (2.00749 * FormatExtensions.Cube(C2_a));
            }
            else
            {
                C4_a = (3.3731 - (1.707962 * C2_a) + (0.226216 * FormatExtensions.Square(C2_a))) / 1000;
                C5_a = (-0.403287 + (0.320037 * C2_a) - (0.0307508 * FormatExtensions.Square(C2_a)));
                C6_a = (-0.684978 + 0.582549 * C2_a - 0.0547812 * FormatExtensions.Square(C2_a));
                C7_a = (-0.201334 + 0.168201 * C2_a - 0.015728 * FormatExtensions.Square(C2_a));
            }
            C8_a = ((C5_a / FormatExtensions.Square(C1_a)) - (C6_a / FormatExtensions.Cube(C1_a)) + (C7_a / OptimizerMath.Pow(C1_a, 4)) - C4_a) / OptimizerMath.Pow(C3_a, 0.2);
            // Exact floating-point equality: only when both ratios are exactly 1 is ea fixed at 1.
            // Otherwise ea is 2.718 raised to C8.
            ea = (C2_a == 1 && C3_a == 1) ? 1 : OptimizerMath.Pow(2.718, C8_a);
            if (C2_b < 1)
            {
                C4_b = (-0.364661) + (0.338172 / C2_b) - (0.0366351 / FormatExtensions.Square(C2_b));
                C5_b = (-1.06871) + (1.01164 / C2_b) - (0.122627 / FormatExtensions.Square(C2_b));
                C6_b = (0.0696709) + (1.76415 * C2_b) - (5.46103 * FormatExtensions.Cube(C2_b));
                C7_b = (-0.142734) + (0.918656 * C2_b) - (2.00749 * FormatExtensions.Cube(C2_b));
            }
            else
            {
                C4_b = (3.3731 - (1.707962 * C2_b) + (0.226216 * FormatExtensions.Square(C2_b))) / 1000;
                C5_b = (-0.403287 + (0.320037 * C2_b) - (0.0307508 * FormatExtensions.Square(C2_b)));
                C6_b = (-0.684978 + 0.582549 * C2_b - 0.0547812 * FormatExtensions.Square(C2_b));
                C7_b = (-0.201334 + 0.168201 * C2_b - 0.015728 * FormatExtensions.Square(C2_b));
            }
            C8_b = ((C5_b / FormatExtensions.Square(C1_b)) - (C6_b / FormatExtensions.Cube(C1_b)) + (C7_b / OptimizerMath.Pow(C1_b, 4)) - C4_b) / OptimizerMath.Pow(C3_b, 0.2);
            // The HasOuterCylinder test pins eb to 1 when there is no outer cylinder. Without it,
            // the null C2_b and C3_b would make eb, y2, X and SjE null.
            eb = (C2_b == 1 && C3_b == 1) || !HasOuterCylinder ? 1 : OptimizerMath.Pow(2.718, C8_b);
            // Cylinder terms, scaled by ea and eb. They are subtracted from or added to the
            // diagonal of the 2×2 system formed at X.
            y1 = (ea / (Da * Beta_a)) * (k3_a - ((0.5 * FormatExtensions.Square(k2_a)) / k1_a));
            y2 = (eb / (Db * Beta_b)) * (k3_b - ((0.5 * FormatExtensions.Square(k2_b)) / k1_b));
            // Requires b > a: equal radii divide by zero. Example: a = 20.25, b = 24.75 gives d =
            // 1.2222 and c = 410.06 / 202.5 = 2.025.
            c = FormatExtensions.Square(a) / (FormatExtensions.Square(b) - FormatExtensions.Square(a));
            d = b / a;
            // x1 to x6 are plate coefficients, each divided by DE, so DE = 0 makes them infinite.
            x1 = ((-a) * c * (0.769 + (1.428 * FormatExtensions.Square(d)))) / DE;
            x2 = (2.2 * a * c * FormatExtensions.Square(d)) / DE;
            x3 = (-FormatExtensions.Square(a) * (1.538 + OptimizerMath.Ln(d) * (2 + c * (2 + 3.714 * FormatExtensions.Square(d))))) / (4 * DE);
            x4 = (-2.2 * b * c) / DE;
            x5 = (b * c * (0.769 * FormatExtensions.Square(d) + 1.428)) / DE;
            x6 = ((-a * b) * (1.538 + 5.714 * c * OptimizerMath.Ln(d))) / (4 * DE);
            // X is the determinant of [[x1 − y1, x2], [x4, x5 + y2]]. x7 and x8 are that system's
            // solution for right-hand side [−x3, −x6] by Cramer's rule. When X is 0, both become
            // infinite or NaN.
            X = ((x1 - y1) * (x5 + y2)) - (x2 * x4);
            x7 = ((x2 * x6 - x3 * x5) - x3 * y2) / X;
            x8 = ((x3 * x4 - x1 * x6) + x6 * y1) / X;
            // q1 to q3 weight x7 and x8 in the denominator of SjE.
            q1 = (0.385 * FormatExtensions.Square(a)) + (1.429 * c * FormatExtensions.Square(b) * OptimizerMath.Ln(d));
            q2 = (-0.385 - (1.429 * c * OptimizerMath.Ln(d))) * FormatExtensions.Square(b);
            q3 = (0.25 * a * FormatExtensions.Square(b)) * ((1.269 / (c * FormatExtensions.Square(d))) + (3.714 * c * FormatExtensions.Square(OptimizerMath.Ln(d))));
            // When b > a, g lies between 0 and 1, so 1 − g² is positive and Ln(g) is negative.
            g = a / b;
            g_star = OptimizerMath.Pow(g, 4) / (1 - FormatExtensions.Square(g)) * OptimizerMath.Ln(g);
            m1 = (0.51 - 0.635 * FormatExtensions.Square(g)) + g_star;
            m2 = (0.635 * (1 - FormatExtensions.Square(g))) + g_star;
            m3 = (2.357 * FormatExtensions.Square(g)) + (3.714 * g_star);
            // Example: ya = 6.364 and G = 40 give 0.159 ≥ 0.075, so gamma_a = 1. Both gammas
            // divide by G, not by a or b.
            gamma_a = ya / G >= 0.075 ? 1 : (0.961 - 11.293 * (ya / G)) + (450.903 * FormatExtensions.Square(ya / G)) - (5647 * FormatExtensions.Cube(ya / G)) + (23140 * OptimizerMath.Pow((ya / G), 4));
            gamma_b = yb / G >= 0.075 ? 1 : (0.961 - 11.293 * (yb / G)) + (450.903 * FormatExtensions.Square(yb / G)) - (5647 * FormatExtensions.Cube(yb / G)) + (23140 * OptimizerMath.Pow((yb / G), 4));
            // Example: G / tE = 40 / 0.5 = 80 < 160, so alpha = 4.3 · 80^−0.287 ≈ 1.22.
            alpha = G / tE < 160 ? 4.3 * OptimizerMath.Pow(G / tE, -0.287) : 2.92 * OptimizerMath.Pow(G / tE, -0.211);
            // This is exact equality on nullables, so two null radii also count as equal.
            if (ra == rb)
            {
                m = GetStiffnessMultiplier(ra / h, ra / tE, new double[] { 1.5, 2, 3, 6, 8 }, EqualRadiiStiffnessMultiplierPoints);
                K = alpha * m * gamma_a * gamma_b;
            }
            else
            {
                // With unequal radii, the equal-radii multiplier m is scaled by m01/m02. Both of
                // those come from the second table, at the outer and inner knuckle ratios
                // respectively.
                m01 = GetStiffnessMultiplier(rb_prime / h, rb_prime / tE, new double[] { 1.5, 2, 3, 4, 6, 8 }, NoInnerKnuckleStiffnessMultiplierPoints);
                m = GetStiffnessMultiplier(ra_prime / h, ra_prime / tE, new double[] { 1.5, 2, 3, 6, 8 }, EqualRadiiStiffnessMultiplierPoints);
                m02 = GetStiffnessMultiplier(ra_prime / h, ra_prime / tE, new double[] { 1.5, 2, 3, 4, 6, 8 }, NoInnerKnuckleStiffnessMultiplierPoints);
                K = ((alpha * m * m01 * gamma_a * gamma_b) / m02);
            }

            // A null factor anywhere makes SjE and Sj null. Sj spreads SjE over
            // IdenticalElementQuantity.
            SjE = (6.283185307179586 * a * DE) * K / (x7 * q1 + x8 * q2 + q3);
            Sj = SjE / IdenticalElementQuantity;
        }

        /// <summary>
        /// Returns null if either ratio is null. Otherwise it interpolates m in r/h within two r/t
        /// rows, then linearly in r/t between them.
        /// </summary>
        private double? GetStiffnessMultiplier(double? r_div_h, double? r_div_t, double[] r_div_t_Points, StiffnessMultiplierPoint[] stiffnessMultiplierPoints)
        {
            if (r_div_h == null || r_div_t == null)
                return null;

            // If r/t is at or below the first point, both bounds stay 1.5, the slope is 0, and the
            // 1.5 row's value is returned. Above the last point, the last pair is kept and the
            // result is extrapolated: r/t = 10 gives m6 + (m8 − m6)/2 · 4.
            double r_t_value1 = 1.5, r_t_value2 = 1.5;
            // Stopping one short keeps i + 1 in range. Because the points ascend, the last point
            // below r/t wins. For r/t = 2.5 on {1.5, 2, 3, 6, 8}, the bracket is (2, 3).
            for (int i = 0; i < r_div_t_Points.Length - 1; i++)
            {
                if (r_div_t > r_div_t_Points[i])
                {
                    r_t_value1 = r_div_t_Points[i];
                    r_t_value2 = r_div_t_Points[i + 1];
                }
            }
            // Rows are matched by exact equality. Every value in r_div_t_Points must appear in the
            // table, or the filtered array is empty and InterpolateArray throws
            // IndexOutOfRangeException.
            var m1 = InterpolateArray(
                stiffnessMultiplierPoints.Where(x => x.r_div_t == r_t_value1).Select(x => new[] { x.r_div_h, x.m }).ToArray(),
                r_div_h.Value
                );

            var m2 = InterpolateArray(
                stiffnessMultiplierPoints.Where(x => x.r_div_t == r_t_value2).Select(x => new[] { x.r_div_h, x.m }).ToArray(),
                r_div_h.Value
                );

            var m_fromMin = m1;
            // Example: r/t = 2.5 and r/h = 0.2 on the equal-radii table give m1 = 1.23 and m2 =
            // 1.33, so the result is 1.23 + 0.1 · 0.5 = 1.28.
            var m_toMax = r_t_value2 == r_t_value1 ? 0 : (m2 - m1) / (r_t_value2 - r_t_value1);

            return m_fromMin + m_toMax * (r_div_t - r_t_value1);
        }

        /// <summary>
        /// Used for m in both branches. Lookups filter on r_div_t and interpolate over r_div_h, so
        /// each r_div_t group must stay ascending in r_div_h.
        /// </summary>
        private static readonly StiffnessMultiplierPoint[] EqualRadiiStiffnessMultiplierPoints = new StiffnessMultiplierPoint[]
        {
            new StiffnessMultiplierPoint(0.05, 1.5, 1.075),
            new StiffnessMultiplierPoint(0.1, 1.5, 1.125),
            new StiffnessMultiplierPoint(0.143, 1.5, 1.15),
            new StiffnessMultiplierPoint(0.2, 1.5, 1.18),
            new StiffnessMultiplierPoint(0.25, 1.5, 1.2),
            new StiffnessMultiplierPoint(0.334, 1.5, 1.22),
            new StiffnessMultiplierPoint(0.455, 1.5, 1.235),
            new StiffnessMultiplierPoint(0.05, 2, 1.09),
            new StiffnessMultiplierPoint(0.1, 2, 1.15),
            new StiffnessMultiplierPoint(0.143, 2, 1.19),
            new StiffnessMultiplierPoint(0.2, 2, 1.23),
            new StiffnessMultiplierPoint(0.25, 2, 1.265),
            new StiffnessMultiplierPoint(0.334, 2, 1.3),
            new StiffnessMultiplierPoint(0.455, 2, 1.335),
            new StiffnessMultiplierPoint(0.1, 3, 1.2),
            new StiffnessMultiplierPoint(0.143, 3, 1.26),
            new StiffnessMultiplierPoint(0.2, 3, 1.33),
            new StiffnessMultiplierPoint(0.25, 3, 1.385),
            new StiffnessMultiplierPoint(0.334, 3, 1.46),
            new StiffnessMultiplierPoint(0.455, 3, 1.53),
            new StiffnessMultiplierPoint(0.1, 6, 1.29),
            new StiffnessMultiplierPoint(0.143, 6, 1.415),
            new StiffnessMultiplierPoint(0.2, 6, 1.58),
            new StiffnessMultiplierPoint(0.25, 6, 1.72),
            new StiffnessMultiplierPoint(0.334, 6, 1.95),
            new StiffnessMultiplierPoint(0.455, 6, 2.245),
            new StiffnessMultiplierPoint(0.1, 8, 1.33),
            new StiffnessMultiplierPoint(0.143, 8, 1.49),
            new StiffnessMultiplierPoint(0.2, 8, 1.72),
            new StiffnessMultiplierPoint(0.25, 8, 1.93),
            new StiffnessMultiplierPoint(0.334, 8, 2.3),
            new StiffnessMultiplierPoint(0.455, 8, 2.84)
        };

        /// <summary>
        /// Used for m01 and m02. It has an r/t = 4 group that the equal-radii table lacks, which is
        /// why the two lookups pass different point lists.
        /// </summary>
        private static readonly StiffnessMultiplierPoint[] NoInnerKnuckleStiffnessMultiplierPoints = new StiffnessMultiplierPoint[]
        {
            new StiffnessMultiplierPoint(0.05, 1.5, 1.037),
            new StiffnessMultiplierPoint(0.1, 1.5, 1.06),
            new StiffnessMultiplierPoint(0.2, 1.5, 1.088),
            new StiffnessMultiplierPoint(0.33, 1.5, 1.1),
            new StiffnessMultiplierPoint(0.5, 1.5, 1.1),
            new StiffnessMultiplierPoint(0.62, 1.5, 1.09),
            new StiffnessMultiplierPoint(0.05, 2, 1.038),
            new StiffnessMultiplierPoint(0.1, 2, 1.07),  
            new StiffnessMultiplierPoint(0.2, 2, 1.105),
            new StiffnessMultiplierPoint(0.33, 2, 1.13), 
            new StiffnessMultiplierPoint(0.5, 2, 1.15),  
            new StiffnessMultiplierPoint(0.62, 2, 1.155),
            new StiffnessMultiplierPoint(0.87, 2, 1.145),
            new StiffnessMultiplierPoint(0.1, 3, 1.095),
            new StiffnessMultiplierPoint(0.2, 3, 1.145),
            new StiffnessMultiplierPoint(0.33, 3, 1.195),
            new StiffnessMultiplierPoint(0.5, 3, 1.237),
            new StiffnessMultiplierPoint(0.62, 3, 1.255),
            new StiffnessMultiplierPoint(0.87, 3, 1.27),
            new StiffnessMultiplierPoint(1.0, 3, 1.265),
            new StiffnessMultiplierPoint(0.1, 4, 1.1),  
            new StiffnessMultiplierPoint(0.2, 4, 1.18), 
            new StiffnessMultiplierPoint(0.33, 4, 1.25),
            new StiffnessMultiplierPoint(0.5, 4, 1.315),
            new StiffnessMultiplierPoint(0.62, 4, 1.345),
            new StiffnessMultiplierPoint(0.87, 4, 1.38), 
            new StiffnessMultiplierPoint(1.0, 4, 1.385),
            new StiffnessMultiplierPoint(0.1, 6, 1.11), 
            new StiffnessMultiplierPoint(0.2, 6, 1.23), 
            new StiffnessMultiplierPoint(0.33, 6, 1.36),
            new StiffnessMultiplierPoint(0.5, 6, 1.48), 
            new StiffnessMultiplierPoint(0.62, 6, 1.55), 
            new StiffnessMultiplierPoint(0.87, 6, 1.64), 
            new StiffnessMultiplierPoint(1.0, 6, 1.66), 
            new StiffnessMultiplierPoint(0.1, 8, 1.12), 
            new StiffnessMultiplierPoint(0.2, 8, 1.27), 
            new StiffnessMultiplierPoint(0.33, 8, 1.45),
            new StiffnessMultiplierPoint(0.5, 8, 1.65), 
            new StiffnessMultiplierPoint(0.62, 8, 1.77), 
            new StiffnessMultiplierPoint(0.87, 8, 1.94), 
            new StiffnessMultiplierPoint(1.0, 8, 1.99)  
        };

        /// <summary>
        /// Clamps outside the data by returning the first or last y. Requires x ascending and at
        /// least one point; an empty array throws.
        /// </summary>
        private static double InterpolateArray(double[][] xyValues, double xValue)
        {
            if (xValue <= xyValues[0][0])
                return xyValues[0][1];
            if (xValue >= xyValues[xyValues.Length-1][0])
                return xyValues[xyValues.Length-1][1];

            // Starts on the first segment and lets the loop advance to the segment whose right end
            // first reaches xValue.
            var x1 = xyValues[0][0];
            var x2 = xyValues[1][0];
            var y1 = xyValues[0][1];
            var y2 = xyValues[1][1];
            // The loop ends before running past the array because xValue is below the last x here.
            // Example: 0.12 on 0.05, 0.1, 0.143 stops on (0.1, 0.143) and gives 1.125 +
            // 0.025/0.043 · 0.02 ≈ 1.1366.
            for (int i = 1; xyValues[i][0] < xValue; i++)
            {
                x1 = xyValues[i][0];
                x2 = xyValues[i+1][0];
                y1 = xyValues[i][1];
                y2 = xyValues[i+1][1];
            }

            // An xValue equal to an interior x ends on the segment that finishes there, so it
            // returns that point's y exactly.
            return y1 + (y2 - y1) / (x2 - x1) * (xValue - x1);
        }
    }
}
