/*
 * Computes WRC 538 flange stresses for a bolt stress and compares each with an allowable based on
 * a yield strength Sy. Calculate is the entry point: it derives Sy, runs ComputeAtSb at the input
 * Sb, and takes the largest of the seven check ratios. It then divides Sb by that ratio to get
 * Sf_max and runs again, so after scaling the checks and PassAll describe Sf_max rather than Sb.
 * ShapeConstants must be filled in before Calculate runs. AddMessages reads PassAll afterwards.
 */
using ValmeDor.Data;

namespace ValmeDor.Calc
{
    public sealed class WRC538CodeCalc : ICodeCalc
    {
        public string FlangeName { get; set; }
        public double? Sb { get; set; }
        public double? AbTotal { get; set; }
        public double? hG { get; set; }
        public double? SyAssembly { get; set; }
        public double? t { get; set; }
        public double? Syo { get; set; }
        public double? Sya { get; set; }
        /// <summary>
        /// Used only to derive S_prime_yo in Calculate; 1.25 times the default 0.70 gives the
        /// divisor 0.875.
        /// </summary>
        public double? Phi_g { get; set; } = 0.70;

        public double? Sf_max { get; private set; }
        public double? Mo { get; private set; }
        public double? SH { get; private set; }
        public double? SR { get; private set; }
        public double? ST { get; private set; }
        public double? f { get; private set; }
        public double? f2 { get; private set; }
        public double? STO { get; private set; }
        public double? Xg { get; private set; }
        public double? Xh { get; private set; }
        public bool? PassAll { get; private set; }
        public double? S_prime_yo { get; private set; }
        public double? Sy { get; private set; }

        /// <summary>
        /// Holds the largest check ratio from the latest ComputeAtSb run.
        /// </summary>
        private double? _maxRatio;

        public StressCheckResult SH_Check { get; } = new StressCheckResult();
        public StressCheckResult ST_Check { get; } = new StressCheckResult();
        public StressCheckResult STO_Check { get; } = new StressCheckResult();
        public StressCheckResult SH_plus_ST_Check { get; } = new StressCheckResult();
        public StressCheckResult SR_plus_ST_Check { get; } = new StressCheckResult();
        public StressCheckResult SH_plus_STO_Check { get; } = new StressCheckResult();
        public StressCheckResult SR_Check { get; } = new StressCheckResult();

        public App2FlangeShapeConstantsCodeCalc ShapeConstants { get; } = new App2FlangeShapeConstantsCodeCalc();

        private static double? Eval_f(double? Xg, double? Xh)
        {
            return (-0.71375912 + 1.08037907*Xg + 1.21823466*Xh + 0.4262313*Xg*Xg - 0.70278181*Xh*Xh - 1.59460436*Xg*Xh) /
                   (1 - 0.12846279*Xg + 0.99766848*Xh + 0.01024612*Xg*Xg + 1.4204976*Xh*Xh - 0.02483937*Xg*Xh);
        }

        private static double? Eval_f2_Xh_lt035(double? Xg, double? Xh)
        {
            return (-0.01447638 + 0.01035395*Xg - 0.34346764*Xh - 0.0014508*Xg*Xg - 0.60889597*Xh*Xh + 1.22516062*Xg*Xh) /
                   (1 - 0.27814745*Xg + 1.37984158*Xh + 0.02536192*Xg*Xg + 2.25543162*Xh*Xh - 0.15735462*Xg*Xh);
        }

        private static double? Eval_f3_Xh_ge035(double? Xg, double? Xh)
        {
            return (-0.06456312 + 0.13691677*Xg + 0.14909019*Xh + 0.0616252*Xg*Xg - 0.079595*Xh*Xh - 0.1121436*Xg*Xh) /
                   (1 - 0.08232239*Xg - 0.77879888*Xh + 0.00660062*Xg*Xg + 0.74639834*Xh*Xh + 0.09851673*Xg*Xh);
        }

        public void Calculate()
        {
            // With the default Phi_g, Syo 35000 gives Syo / 0.875 = 40000, so for a positive Syo
            // the divided value wins.
            S_prime_yo = NullMath.Max(Syo, Syo / (1.25 * Phi_g));
            Sy = NullMath.Min(Sya, S_prime_yo);

            // If Sy is not finite, nothing below runs, PassAll keeps its earlier value, and
            // AddMessages reports the missing input when PassAll is still null.
            if (!NullMath.IsFinite(Sy)) return;

            ComputeAtSb(Sb);

            _maxRatio = GetMaxRatioFromChecks();
            // When Sb is not finite or no positive ratio exists, Sf_max is not updated and the
            // results stay those computed at Sb.
            if (!(NullMath.IsFinite(Sb) && NullMath.IsFinite(_maxRatio) && _maxRatio > 0))
            {
                return;
            }

            // Every stress from ComputeAtSb is proportional to sbRun, because f and f2 do not
            // depend on it. For example, Sb 40000 with a largest ratio of 1.6 gives about
            // 24999.99998, and the tiny reduction keeps the worst check just under its limit.
            Sf_max = (Sb / _maxRatio) * 0.999999999;
            ComputeAtSb(Sf_max);
            _maxRatio = GetMaxRatioFromChecks();
        }

        private void ComputeAtSb(double? sbRun)
        {
            Mo = sbRun * AbTotal * hG;

            Xg = ShapeConstants.g1 / ShapeConstants.g0;
            Xh = ShapeConstants.h / ShapeConstants.h0;

            // f is clamped to at least 1 and f2 to at least 0.25, whatever the fitted expressions
            // return.
            f = NullMath.Max(1, Eval_f(Xg, Xh));
            // If Xh is null, the lifted comparison is false, so the Xh >= 0.35 expression is used.
            f2 = NullMath.Max(0.25, Xh < 0.35 ? Eval_f2_Xh_lt035(Xg, Xh) : Eval_f3_Xh_ge035(Xg, Xh));

            SH = (f * Mo) / (ShapeConstants.L * ShapeConstants.g1 * ShapeConstants.g1 * ShapeConstants.B);
            SR = (1.33 * t * ShapeConstants.e + 1) * Mo / (ShapeConstants.L * t * t * ShapeConstants.B);
            ST = ShapeConstants.Y * Mo / (t * t * ShapeConstants.B) - ShapeConstants.Z * SR;
            STO = (f2 / f) * SH;

            SH_Check.Stress = SH;
            SH_Check.Allowable = 2 * Sy;

            ST_Check.Stress = ST;
            ST_Check.Allowable = 1.5 * Sy;

            STO_Check.Stress = STO;
            STO_Check.Allowable = 1.0 * Sy;

            SH_plus_ST_Check.Stress = SH / f + ST;
            SH_plus_ST_Check.Allowable = 3 * Sy;

            SR_plus_ST_Check.Stress = SR + ST;
            SR_plus_ST_Check.Allowable = 3 * Sy;

            SH_plus_STO_Check.Stress = SH + STO;
            SH_plus_STO_Check.Allowable = 3 * Sy;

            SR_Check.Stress = SR;
            SR_Check.Allowable = 2 * Sy;

            // PassAll is true only when all seven Pass values are true. A null Pass counts as a
            // failure, so after this line PassAll is never null.
            PassAll = SH_Check.Pass == true &&
                      ST_Check.Pass == true &&
                      STO_Check.Pass == true &&
                      SH_plus_ST_Check.Pass == true &&
                      SR_plus_ST_Check.Pass == true &&
                      SH_plus_STO_Check.Pass == true &&
                      SR_Check.Pass == true;
        }

        private double? GetMaxRatioFromChecks()
        {
            // The nested calls reduce all seven ratios to one maximum, which Calculate uses to
            // scale Sb.
            return NullMath.Max(SH_Check.Ratio,
                NullMath.Max(ST_Check.Ratio,
                    NullMath.Max(STO_Check.Ratio,
                        NullMath.Max(SH_plus_ST_Check.Ratio,
                            NullMath.Max(SR_plus_ST_Check.Ratio,
                                NullMath.Max(SH_plus_STO_Check.Ratio, SR_Check.Ratio))))));
        }

        public void AddMessages(Messages messages)
        {
            // PassAll is false when at least one check failed, and null when ComputeAtSb never
            // ran.
            if (PassAll == false)
            {
                messages.Code.Add("One or more WRC 538 flange stress acceptance criteria are not satisfied for " + FlangeName + ".");
            }

            if (PassAll == null)
            {
                messages.Code.Add("The program was unable to calculate the WRC 538 flange stresses for " + FlangeName + ". Check the required input.");
            }
        }
    }
}
