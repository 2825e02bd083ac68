/*
 * Computes the flange shape factors from the hub's thickness and length ratios, using one set of
 * fitted formulas chosen by the flange-kind flags on CodeCalc. After Initialize, it forms Xg =
 * g1/g0, xg2 = t/g0 and Xh = h/h0, then checks IsWithoutHub, IsIntegral, IsLooseWithHub and
 * IsSlipOn in that order, and the first flag that is true picks the branch. The integral branch
 * fills F, V and f, the loose hubbed branch fills FL and VL, and the slip-on branch fills Fs and
 * Vs. Each branch sets the factors it does not compute to null before returning, and results stay
 * in the class fields for callers to read.
 */
using System;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Класс расчетов коэффициентов формы фланца согласно [2].
    /// </summary>
    /// <remarks>
    /// <para><b>Документ [2]:</b> ASME BPVC.VIII.1-2025</para>
    /// <para><b>Источник:</b> Appendix 2 «Rules for Bolted Flange Connections with Ring Type Gaskets»</para>
    /// </remarks>
    public partial class App2FlangeShapeConstantsCodeCalc
    {
        /// <summary>
        /// Метод расчета коэффициентов формы фланца согласно [2].
        /// </summary>
        /// <remarks>
        /// <para><b>Метод выполняет расчет коэффициентов формы в зависимости от типа фланца.</b></para>
        /// </remarks>
        public void CalcApp2_2025_Shape_Factors()
        {
            Initialize();

            // f starts at the neutral value 1, and only the integral branch replaces it.
            f = 1;

            Xg = g1 / g0;

            xg2 = CodeCalc.t / g0;

            // IsThereNoHub is true only for a flange flagged without a hub whose g1 equals g0. In
            // that case Xh is fixed at 2 rather than h/h0; for example, g1 = g0 = 10 gives Xh = 2
            // whatever h is.
            bool? IsThereNoHub = CodeCalc.IsWithoutHub && g1 == g0;

            Xh = IsThereNoHub == true ? 2 : h / h0;

            // A flange without a hub gets no shape factors, but the ratios Xg, xg2 and Xh computed
            // above stay set.
            if (CodeCalc.IsWithoutHub)
            {
                Vs = null;
                Fs = null;
                VL = null;
                FL = null;
                V = null;
                F = null;
                f = 1;
                return;
            }

            if (CodeCalc.IsIntegral)
            {
                // Integral flange
                //
                double? log_xg = NullMath.Log(Xg);
                double? log_x_h = NullMath.Log(Xh);

                // F is a cubic fit in ln Xg and ln Xh. Because the arithmetic is lifted over
                // nullable doubles, a null log makes F null.
                F = 0.897697 - (0.297012 * log_xg) + (0.0095257 * log_x_h) + (0.123586 * (log_xg * log_xg))
                    + (0.035858 * (log_x_h * log_x_h)) - (0.194422 * (log_xg * log_x_h))
                    - (0.0181259 * (log_xg * log_xg * log_xg))
                    + (0.012936 * (log_x_h * log_x_h * log_x_h))
                    - (0.0377693 * (log_xg * (log_x_h * log_x_h)))
                    + (0.0273791 * (log_xg * log_xg * log_x_h));

                // V uses one of two fits, split at Xh = 0.5. If Xh is null the comparison is
                // false, so the else branch runs and yields null.
                if (Xh > 0.5)
                {
                    V = 0.0144868 - 0.135977 / Xg - 0.0461919 / Xh + 0.560718 / (Xg * Xg)
                        + 0.0529829 / (Xh * Xh) + 0.244313 / (Xg * Xh)
                        + 0.113929 / (Xg * Xg * Xg) - 0.00928265 / (Xh * Xh * Xh)
                        - 0.0266293 / (Xg * Xh * Xh) - 0.217008 / (Xg * Xg * Xh);
                }
                else
                {
                    V = 0.500244 + 0.227914 / Xg - 1.87071 * Xh - 0.34441 / (Xg * Xg)
                        + 2.49189 * Xh * Xh + 0.873446 * (Xh / Xg) + 0.189953 / (Xg * Xg * Xg)
                        - 1.06082 * (Xh * Xh * Xh) - 1.4997 * (Xh * Xh / Xg) + 0.719413 * (Xh / (Xg * Xg));
                }

                double? phi_numerator = 0.0927779 - 0.0336633 * Xg + 0.964176 * Xg * Xg + 0.0566286 * Xh
                    + 0.347074 * (Xh * Xh) - 4.18699 * (Xh * Xh * Xh);

                double? phi_denominator = 1 - 0.00596093 * Xg + 1.62904 * Xh
                    + 3.49329 * (Xh * Xh) + 1.39052 * (Xh * Xh * Xh);

                // f is a ratio of two cubic fits, kept at no less than 1. For example, Xg = 1 and
                // Xh = 0 give 1.0232906 / 0.99403907 ≈ 1.029, so f ≈ 1.03.
                f = NullMath.Max(1, phi_numerator / phi_denominator);

                Vs = null;
                Fs = null;
                VL = null;
                FL = null;
                return;
            }

            if (CodeCalc.IsLooseWithHub)
            {
                // Loose flange
                //
                double? log_xg = NullMath.Log(Xg);
                double? log_x_h = NullMath.Log(Xh);

                // FL is a ratio of two quadratic fits in ln Xg and ln Xh.
                FL = (0.941074 + 0.176139 * log_xg - 0.188556 * log_x_h + 0.0689847 * (log_xg * log_xg)
                        + 0.523798 * (log_x_h * log_x_h) - 0.513894 * (log_xg * log_x_h))
                    / (1 + 0.379392 * log_xg + 0.18452 * log_x_h - 0.00605208 * (log_xg * log_xg)
                        - 0.00358934 * (log_x_h * log_x_h) + 0.110179 * (log_xg * log_x_h));

                // The four ranges together cover 0.1 ≤ Xh ≤ 2. If Xh lies outside that span or is
                // null, no flag is set and VL becomes null.
                bool isRange1 = Xh >= 0.1 && Xh <= 0.25;
                bool isRange2 = Xh > 0.25 && Xh <= 0.5;
                bool isRange3 = Xh > 0.5 && Xh <= 1;
                bool isRange4 = Xh > 1 && Xh <= 2;

                // Range 1 fits ln VL, so this exponent is passed through Math.Exp below. All four
                // candidate values are computed, but only one of them is kept.
                double? exponent = 6.57683 - 0.115516 * Xg + 1.39499 * NullMath.Sqrt(Xg) * log_xg
                    + 0.30734 * (log_xg * log_xg) - 8.30849 * NullMath.Sqrt(Xg) + 2.62307 * log_xg
                    + 0.239498 * Xh * log_x_h - 2.96125 * (log_x_h * log_x_h) + 0.000703502 / Xh;

                double? VL_range1 = exponent.HasValue ? Math.Exp(exponent.Value) : (double?)null;

                double? VL_range2 = 1.56323 - 1.80696 * log_xg - 1.33458 / Xh
                    + 0.276415 * (log_xg * log_xg) + 0.417135 / (Xh * Xh) + 1.39511 * (log_xg / Xh)
                    + 0.0137129 * (log_xg * log_xg * log_xg) - 0.0943597 / (Xh * Xh * Xh)
                    - 0.402096 * (log_xg / (Xh * Xh)) - 0.101619 * (log_xg * log_xg / Xh);

                double? VL_range3 = -0.0213643 - 0.0763597 / Xg + 0.10299 / Xh + 0.725776 / (Xg * Xg)
                    - 0.160603 / (Xh * Xh) + 0.0918061 / (Xg * Xh) + 0.472277 / (Xg * Xg * Xg)
                    + 0.087353 / (Xh * Xh * Xh) + 0.527487 / (Xg * Xh * Xh) - 0.980209 / (Xg * Xg * Xh);

                double? VL_range4 = 0.00796687 - 0.220518 / Xg + 0.0602652 / Xh + 0.619818 / (Xg * Xg)
                    - 0.223212 / (Xh * Xh) + 0.42192 / (Xg * Xh) + 0.0950195 / (Xg * Xg * Xg)
                    + 0.209813 / (Xh * Xh * Xh) - 0.158821 / (Xg * Xh * Xh) + 0.242056 / (Xg * Xg * Xh);

                // For example, Xh = 0.3 sets isRange2, so VL takes VL_range2.
                VL = isRange1 ? VL_range1
                    : isRange2 ? VL_range2
                    : isRange3 ? VL_range3
                    : isRange4 ? VL_range4
                    : null;

                Vs = null;
                Fs = null;
                V = null;
                F = null;
                f = 1;
                return;
            }

            if (CodeCalc.IsSlipOn)
            {
                // Slip-On flange
                //

                // Polynomial coefficients to calculate Kc
                double[,] KcCoefficients = new double[,] {                    
                    { -0.33289917, 1.89824507, 0.51289982 },
                    { 5.33592441, -17.32691994, 17.31106722 },
                    { 4.92214647, 3.21485121, -1.76102532 }, };

                // Polynomial coefficients to calculate Ks
                double[,] KsCoefficients = new double[,] {
                    { -0.0709392, 0.30338397, 1.74097066 },
                    { 0.54117473, -6.48801256, 12.82177228 },
                    { 10.36447138, -6.91013557, 2.9795664 }, };

                // Polynomial coefficients to calculate Le
                double[,] LeCoefficients = new double[,] {
                    { 0.39926596, -1.09329423, -0.79382644 },
                    { -0.45359452, 2.79772392, -2.02963598 },
                    { 0.26069646, -1.46342431, 4.17498559 }, };

                // Polynomial coefficients to calculate Lo
                double[,] LoCoefficients = new double[,] {
                    { 0.000733115, -0.016647943, 0.342479503 },
                    { -0.02136683, 0.173868541, -0.199696025 },
                    { 0.349898055, 0.794317086, 4.88408141 }, };

                // Both xg2 and Xh must have values, because the polynomial loop reads .Value on
                // each of them.
                if (xg2 == null || Xh == null)
                {
                    Vs = null;
                    Fs = null;
                    VL = null;
                    FL = null;
                    V = null;
                    F = null;
                    f = 1;
                    return;
                }

                double Kc = 0;
                double Ks = 0;
                double Le = 0;
                double Lo = 0;

                // Each of Kc, Ks, Le and Lo is the sum, over k and k2 from 0 to 2, of
                // coeff[k,k2]·xg2^k·Xh^k2. The row index sets the power of xg2 and the column
                // index sets the power of Xh. For example, xg2 = 1 and Xh = 1 make every term 1,
                // so each sum is just its nine coefficients added together.
                for (int k = 0; k <= 2; k++)
                    for (int k2 = 0; k2 <= 2; k2++)
                    {
                        var xg2_level = Math.Pow(xg2.Value, k);
                        var xh_level = Math.Pow(Xh.Value, k2);
                        var tempK = xg2_level * xh_level;
                        Kc += KcCoefficients[k, k2] * tempK;
                        Ks += KsCoefficients[k, k2] * tempK;
                        Le += LeCoefficients[k, k2] * tempK;
                        Lo += LoCoefficients[k, k2] * tempK;
                    }

                // A zero denominator yields null instead of dividing.
                Fs = Ks != 0 ? (Kc / Ks) : (double?)null;
                Vs = Lo != 0 ? (Le / Lo) : (double?)null;

                f = 1;
                VL = null;
                FL = null;
                V = null;
                F = null;

                return;
            }

            // присвоить результатам значение null, которые в расчет не вошли
            Vs = null;
            Fs = null;
            VL = null;
            FL = null;
            V = null;
            F = null;
            f = 1;
        }
    }
}
