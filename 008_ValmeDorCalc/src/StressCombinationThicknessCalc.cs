/*
 * Calculate derives ten nullable results from the ten settable inputs in one pass. Tension results
 * use St and E, while compression results use Sc and leave out E. Later steps reuse earlier
 * results: tt needs tp_t, tm_t and tw_t, the Pmax values need the thickness terms, and tc needs
 * tp_c. Because lifted arithmetic on double? yields null, any null input nulls every result that
 * depends on it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Calc
{
    public class StressCombinationThicknessCalc
    {
        public double? P { get; set; }
        public double? R { get; set; }
        public double? t { get; set; }
        public double? St { get; set; }
        public double? Sc { get; set; }
        public double? Ks { get; set; }
        public double? E { get; set; }
        public double? M { get; set; }
        public double? W { get; set; }
        public double? Rm { get; set; }

        //CALC:

        public double? tp_t
        {
            get;
            private set;
        }

        public double? tm_t
        {
            get;
            private set;
        }

        public double? tw_t
        {
            get;
            private set;
        }

        public double? tp_c
        {
            get;
            private set;
        }

        public double? tm_c
        {
            get;
            private set;
        }

        public double? tw_c
        {
            get;
            private set;
        }

        public double? tt
        {
            get;
            private set;
        }

        public double? tc
        {
            get;
            private set;
        }

        public double? Pmax_t
        {
            get;
            private set;
        }

        public double? Pmax_c
        {
            get;
            private set;
        }


        public void Calculate()
        {
            #region State : CALC_1

            // Example: P=100, R=10, St=20000, Ks=1, E=1 gives 1000 / (40000 + 40) ≈ 0.02498.
            tp_t = (P * R) / ((2 * St * Ks * E) + (0.4 * OptimizerMath.Abs(P)));

            #endregion

            #region State : CALC_2

            tm_t = M / (Math.PI * OptimizerMath.Pow(Rm, 2) * St * Ks * E);

            #endregion

            #region State : CALC_3

            tw_t = W / (Math.PI * 2 * Rm * St * Ks * E);

            #endregion

            #region State : CALC_5

            tm_c = M / (Math.PI * OptimizerMath.Pow(Rm, 2) * Sc * Ks);

            #endregion

            #region State : CALC_6

            tw_c = W / (Math.PI * 2 * Rm * Sc * Ks);

            #endregion

            #region State : CALC_7

            // This must follow CALC_1 to CALC_3, since reordering would read results from a
            // previous call or null.
            tt = (tp_t + tm_t) - tw_t;

            #endregion

            #region State : CALC_8

            // When R equals 0.4 times the remaining thickness, double division gives infinity or
            // NaN rather than throwing.
            Pmax_t = (2 * St * Ks * E * (t - tm_t + tw_t)) / (R - 0.4 * (t - tm_t + tw_t));

            #endregion

            #region State : CALC_9

            Pmax_c = (2 * Sc * Ks * (t - tm_c - tw_c)) / (R - 0.4 * (t - tm_c - tw_c));

            #endregion

            #region State : CALC_10

            // tp_c is computed after the Pmax steps but before CALC_11, which depends on it.
            tp_c = (P * R) / ((2 * Sc * Ks) + 0.4 * OptimizerMath.Abs(P));

            #endregion

            #region State : CALC_11

            // Example: tm_c + tw_c = 0.01 and tp_c = 0.03 gives tc = 0.02.
            tc = OptimizerMath.Abs((tm_c + tw_c) - tp_c);

            #endregion

        }

    }
}
