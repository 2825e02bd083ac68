/*
 * Evaluates the Kelvin functions ber and bei and their derivatives by truncated power series, then
 * uses them to compute the tubesheet coefficients Fm and Ft and to scan either one over a range of
 * x. The caller must first set x, v_star, C and the ber/bei/psi values at xa. CalculateFm and
 * CalculateFt each re-run the series for the current x. FmFunctionMax and CalcFtMinMax move x
 * across a range, so x and every result field are overwritten as they go.
 */
using System;
using System.Collections.Generic;

namespace ValmeDor.Calc
{
    public class UHX_Table_13<T> where T:TubesheetCodeCalcBase
    {
        internal double xa;
        internal double x;
        internal double ber;
        internal double bei;
        internal double ber_prime;
        internal double bei_prime;
        internal double psi_1;
        internal double psi_2;
        internal double m;
        internal double? v_star;
        internal double? Qm;
        internal double? Qv;
        internal double Fm;

        internal double ber_prime_xa;
        internal double bei_prime_xa;
        internal double psi_2_xa;
        internal double psi_1_xa;
        internal double ber_xa;
        internal double bei_xa;

        internal TubesheetCalcCaseBase<T> C;
        internal double? Zw;
        internal double? Zd;
        internal double Ft;
        internal double x_div_2;

        private const int max_m = 50;
        /// <summary>
        /// Static fields of a generic class exist once per closed type T, so each T fills its own
        /// series coefficient tables.
        /// </summary>
        public static readonly double[] berCache = new double[max_m];
        public static readonly double[] beiCache = new double[max_m];
        public static readonly double[] ber_prime_Cache = new double[max_m];
        public static readonly double[] bei_prime_Cache = new double[max_m];

        public void InitializeCache()
        {
            // Entry 1 is nonzero once filled, so a zero there means the table has not been built
            // yet.
            if (berCache[1] == 0)
            {
                for (var i = 0; i < max_m; i++)
                {
                    berCache[i] = ((i % 2 == 0) ? 1 : -1) / FactorialSquared(2 * i);
                }
            }

            if (beiCache[1] == 0)
            {
                for (var i = 0; i < max_m; i++)
                {
                    // Index 0 is never read, because the summation skips i == 0 for bei and both
                    // derivatives.
                    beiCache[i] = ((i - 1) % 2 == 0 ? 1 : -1) / FactorialSquared(2 * i - 1);
                }
            }

            if (bei_prime_Cache[1] == 0)
            {
                for (var i = 0; i < max_m; i++)
                {
                    ber_prime_Cache[i] = ((i % 2 == 0) ? 1 : -1) * (2 * i) / FactorialSquared(2 * i);
                }
            }

            if (bei_prime_Cache[1] == 0)
            {
                for (var i = 0; i < max_m; i++)
                {
                    bei_prime_Cache[i] = ((i - 1) % 2 == 0 ? 1 : -1) * (2 * i - 1) / FactorialSquared(2 * i - 1);
                }
            }
        }

        public void CalculateStep1_2_3()
        {
            InitializeCache();
            
            // The number of series terms grows with xa and is capped at the table size, using the
            // default banker's rounding: xa = 10 gives 9 terms, and xa = 1 gives round(4.5) = 4.
            m = System.Math.Min(max_m,System.Math.Round(4 + xa / 2,0));

            ber = 0;
            bei = 0;
            ber_prime = 0;
            bei_prime = 0;

            x_div_2 = x / 2;
            for (var i = 0; i < m; i++)
            {
                ber += berCache[i] * OptimizerMath.Pow(x_div_2, 4 * i) ;

                if (i > 0) // these terms drop to zero for i==0  
                {
                    bei += beiCache[i] * OptimizerMath.Pow(x_div_2, 4 * i - 2);
                    ber_prime += ber_prime_Cache[i] * OptimizerMath.Pow(x_div_2, 4 * i - 1);
                    bei_prime += bei_prime_Cache[i] * OptimizerMath.Pow(x_div_2, 4 * i - 3);
                }
            }

            // A null v_star counts as 0 here.
            psi_1 = bei + (1 - (v_star ?? 0)) / x * ber_prime;
            psi_2 = ber - (1 - (v_star ?? 0)) / x * bei_prime;
        }

        public void CalculateFm()
        {
            CalculateStep1_2_3();
            Qm = (bei_prime_xa * psi_2 - ber_prime_xa * psi_1) / C.Za;
            Qv = (psi_1_xa * psi_2 - psi_2_xa * psi_1) / (C.Xa * C.Za);

            Fm = (OptimizerMath.Abs(Qv + C.Q3*Qm)/2).GetValueOrDefault();
        }

        public void CalculateFt()
        {
            CalculateStep1_2_3();
            Zw = ( ber_prime_xa * ber + bei_prime_xa * bei ) / (C.Xa * C.Xa * C.Za);

            Zd = (psi_2_xa * ber + bei * psi_1_xa) / (C.Xa * C.Xa * C.Xa * C.Za);

            if (C.Pe == 0)
            {
                Ft = (Zw * C.Xa * C.Xa * C.Xa * C.Xa / 2).GetValueOrDefault();
            }
            else
            {
                Ft = ((Zd + C.Q3 * Zw) * C.Xa * C.Xa * C.Xa * C.Xa / 2).GetValueOrDefault();
            }
        }

        /// <summary>
        /// The function is evaluated at upperBound first, because the loop adds step a hundred
        /// times and floating-point rounding may stop it just short of upperBound.
        /// </summary>
        internal double FmFunctionMax(double upperBound, double lowerBound)
        {
            double step = (upperBound - lowerBound) / 100;
            x = upperBound;
            CalculateFm();
            double functionMax = Fm;

            for (double i = lowerBound; i <= upperBound; i += step)
            {
                x = i;
                CalculateFm();
                if (Fm > functionMax)
                {
                    functionMax = Fm;
                }
            }

            return functionMax;
        }

        /// <summary>
        /// Samples Ft the same way as FmFunctionMax and reports both its largest and smallest
        /// values.
        /// </summary>
        internal void CalcFtMinMax(double upperBound, double lowerBound, out double max, out double min)
        {
            double step = (upperBound - lowerBound) / 100;
            x = upperBound;
            CalculateFt();
            double tempMax = Ft;
            double tempMin = Ft;


            for (double i = lowerBound; i <= upperBound; i += step)
            {
                x = i;
                CalculateFt();
                if (Ft > tempMax)
                {
                    tempMax = Ft;
                }
                if (Ft < tempMin)
                {
                    tempMin = Ft;
                }
            }

            max = tempMax;
            min = tempMin;
        }

        /// <summary>
        /// Returns (n!)^2 as a double. The largest argument used is 98, and 98! ≈ 9.43e153 squared
        /// is ≈ 8.89e307, which is still below double's limit.
        /// </summary>
        private static double FactorialSquared(int number)
        {
            double result = 1;
            for (int i = 1; i <= number; i++)
            {               
                    result = result * i;
            }

            return result*result;
        }
    }
}
