/*
 * Turns a set of loads, an internal pressure and a shell geometry into stresses at eight points,
 * named Au, Al, Bu, Bl, Cu, Cl, Du and Dl, for an operating case and for a shutdown case that
 * leaves the pressure terms out. Calculate runs three steps in a fixed order: CalculateBetaGamma
 * derives gamma and beta, CalculateY looks up a Y coefficient per figure result in WRC537Data
 * using them, and CalculateStresses scales each Y by a load and geometry term. The constructor
 * groups the result objects into circumferential, longitudinal and shear arrays, which
 * CalculateStresses sums point by point before CalcCombinedStress merges the three totals at each
 * point and AbsoluteMax reduces them to maxima. All arithmetic is on nullable doubles, so a null
 * input makes each formula that uses it null, and the Sum totals then skip those null entries.
 */
using System;
using System.Linq;

namespace ValmeDor.Calc
{
    public class WRC537CylinderCodeCalc
    {
        /// <summary>
        /// Pressure feeds only the pressure stresses, together with Ri, t and I; the load values
        /// below feed the figure results and the shear terms.
        /// </summary>
        public double? Pressure { get; set; }
        /// <summary>
        /// P, Mc, Ml, Mt, Vc and Vl are public, but SetLoads overwrites all six at once from a
        /// loading case, so a value set by hand is lost on the next SetLoads call.
        /// </summary>
        public double? P { get; set; }
        public double? Mc { get; set; }
        public double? Ml { get; set; }
        public double? Mt { get; set; }
        public double? Vc { get; set; }
        public double? Vl { get; set; }
        public double? Kn => Kn_Hold ?? Kn_Calc;
        public double? Kn_Hold { get; set; }
        public double? Kn_Calc { get; } = 1;
        public double? Kb => Kb_Hold ?? Kb_Calc;
        public double? Kb_Hold { get; set; }
        public double? Kb_Calc { get; } = 1;
        public double? I => I_Hold ?? I_Calc;
        public double? I_Hold { get; set; }
        public double? I_Calc { get; } = 1;
        /// <summary>
        /// S has an internal setter and nothing in this class assigns it, so both allowable
        /// stresses stay null until code in the same assembly sets S.
        /// </summary>
        public double? S { get; internal set; }
        /// <summary>
        /// The hold value overrides the Calc default of 3 (and 1.5 for the membrane factor below).
        /// For example, S = 20000 with no holds gives AllowableCombinedStress = 60000 and
        /// AllowableMembraneStress = 30000.
        /// </summary>
        public double? CombinedStressFactor => CombinedStressFactorHold ?? CombinedStressFactorCalc;
        public double? CombinedStressFactorHold { get; set; }
        public double? CombinedStressFactorCalc { get; set; } = 3;
        public double? MembraneStressFactor => MembraneStressFactorHold ?? MembraneStressFactorCalc;
        public double? MembraneStressFactorHold { get; set; }
        public double? MembraneStressFactorCalc { get; set; } = 1.5;
        public double? AllowableCombinedStress => CombinedStressFactor * S;
        public double? AllowableMembraneStress => MembraneStressFactor * S;
        /// <summary>
        /// The four maxima have private setters and are written only at the end of
        /// CalculateStresses, so they stay null until that method has run.
        /// </summary>
        public double? MaximumCombinedStress { get; private set; }
        public double? MaximumLocalPrimaryMembraneStress { get; private set; }
        public double? MaximumCombinedStressAtShutdown { get; private set; }
        public double? MaximumLocalPrimaryMembraneStressAtShutdown { get; private set; }
        /// <summary>
        /// T and t are separate properties, as are Rm and Ri: the load-driven stresses and the
        /// shear terms divide by T and Rm, while the pressure stresses use t and Ri.
        /// </summary>
        public double? T { get; set; }
        public double? t { get; set; }
        public double? ro { get; set; }
        public double? Rm { get; set; }
        public double? Ri { get; set; }
        /// <summary>
        /// gamma and beta are written by CalculateBetaGamma but remain publicly settable, so a
        /// caller can set them directly and then call CalculateY and CalculateStresses without
        /// going through Calculate.
        /// </summary>
        public double? gamma { get; set; }
        public double? beta { get; set; }

        /// <summary>
        /// Built in the constructor from references to the same objects exposed by the named
        /// properties, so values written through a named property are the ones these arrays sum.
        /// </summary>
        public WRC537StressResult[] CircumferentialStresses { get; }
        /// <summary>
        /// Filled only by CalculateStresses, point by point, from the arrays above.
        /// </summary>
        public WRC537StressResult TotalCircumferentialStress { get; } = new WRC537StressResult();
        public WRC537StressResult PrimaryMembraneCircumferentialStress { get; } = new WRC537StressResult();
        public double? CircumferentialPressureStress { get; private set; }
        /// <summary>
        /// The pressure results carry IsPrimaryStress = true, so they enter the primary membrane
        /// sums as well as the totals.
        /// </summary>
        public WRC537StressResult CircumferentialPressureStresses { get; } = new WRC537StressResult() { IsPrimaryStress = true };
        public WRC537StressResult[] LongitudinalStresses { get; }
        public WRC537StressResult TotalLongitudinalStress { get; } = new WRC537StressResult();
        public double? LongitudinalPressureStress { get; private set; }
        public WRC537StressResult LongitudinalPressureStresses { get; } = new WRC537StressResult() { IsPrimaryStress = true };
        public WRC537StressResult PrimaryMembraneLongitudinalStress { get; } = new WRC537StressResult();

        /// <summary>
        /// Holds the three shear results, whose eight point values are written directly in
        /// CalculateStresses.
        /// </summary>
        public WRC537StressResult[] ShearStresses { get; }
        public WRC537StressResult ShearFromMt { get; } = new WRC537StressResult();
        public WRC537StressResult ShearFromVc { get; } = new WRC537StressResult();
        public WRC537StressResult ShearFromVl { get; } = new WRC537StressResult();
        public WRC537StressResult TotalShearStress { get; } = new WRC537StressResult();
        /// <summary>
        /// Receives one CalcCombinedStress value per point from the operating totals.
        /// </summary>
        public WRC537StressResult CombinedStress { get; } = new WRC537StressResult();

        /// <summary>
        /// IsPrimaryStress picks which figure results the primary membrane sums include: 1A, 2A,
        /// 1B-1, 2B-1, 1C, 1C-1, 2C and 2C-1 are false, and 3A, 4A, 3B, 4B and both copies of 3C
        /// and 4C are true.
        /// </summary>
        public WRC537NondimensionalCurveResult Result_1A_Circ { get; } = new WRC537NondimensionalCurveResult() { Figure = "1A", IsPrimaryStress = false };
        public WRC537NondimensionalCurveResult Result_2A_Long { get; } = new WRC537NondimensionalCurveResult() { Figure = "2A", IsPrimaryStress = false };

        public WRC537NondimensionalCurveResult Result_3A_Circ { get; } = new WRC537NondimensionalCurveResult() { Figure = "3A", IsPrimaryStress = true };
        public WRC537NondimensionalCurveResult Result_4A_Long { get; } = new WRC537NondimensionalCurveResult() { Figure = "4A", IsPrimaryStress = true };



        public WRC537NondimensionalCurveResult Result_1B_1_Circ { get; } = new WRC537NondimensionalCurveResult() { Figure = "1B-1", IsPrimaryStress = false };
        public WRC537NondimensionalCurveResult Result_2B_1_Long { get; } = new WRC537NondimensionalCurveResult() { Figure = "2B-1", IsPrimaryStress = false };

        public WRC537NondimensionalCurveResult Result_3B_Circ { get; } = new WRC537NondimensionalCurveResult() { Figure = "3B", IsPrimaryStress = true };
        public WRC537NondimensionalCurveResult Result_4B_Long { get; } = new WRC537NondimensionalCurveResult() { Figure = "4B", IsPrimaryStress = true };



        public WRC537NondimensionalCurveResult Result_1C_Circ { get; } = new WRC537NondimensionalCurveResult() { Figure = "1C", IsPrimaryStress = false };
        public WRC537NondimensionalCurveResult Result_1C_1_Long { get; } = new WRC537NondimensionalCurveResult() { Figure = "1C-1", IsPrimaryStress = false };

        public WRC537NondimensionalCurveResult Result_2C_Long { get; } = new WRC537NondimensionalCurveResult() { Figure = "2C", IsPrimaryStress = false };
        public WRC537NondimensionalCurveResult Result_2C_1_Circ { get; } = new WRC537NondimensionalCurveResult() { Figure = "2C-1", IsPrimaryStress = false };
        public WRC537NondimensionalCurveResult Result_3C_Long { get; } = new WRC537NondimensionalCurveResult() { Figure = "3C", IsPrimaryStress = true };
        public WRC537NondimensionalCurveResult Result_4C_Long { get; } = new WRC537NondimensionalCurveResult() { Figure = "4C", IsPrimaryStress = true };

        /// <summary>
        /// These circumferential results carry the same Figure labels, 3C and 4C, as their
        /// longitudinal counterparts. Only the array that holds them tells them apart.
        /// </summary>
        public WRC537NondimensionalCurveResult Result_3C_Circ { get; } = new WRC537NondimensionalCurveResult() { Figure = "3C", IsPrimaryStress = true };
        public WRC537NondimensionalCurveResult Result_4C_Circ { get; } = new WRC537NondimensionalCurveResult() { Figure = "4C", IsPrimaryStress = true };

        /// <summary>
        /// The shutdown results are the operating totals minus the pressure results at each point,
        /// derived in CalculateStresses after the operating totals exist.
        /// </summary>
        public WRC537StressResult PrimaryMembraneLongitudinalStressAtShutdown { get; } = new WRC537StressResult();
        public WRC537StressResult PrimaryMembraneCircumferentialStressAtShutdown { get; } = new WRC537StressResult();
        public WRC537StressResult CombinedStressAtShutdown { get; } = new WRC537StressResult();
        public WRC537StressResult TotalLongitudinalStressAtShutdown { get; } = new WRC537StressResult();
        public WRC537StressResult TotalCircumferentialStressAtShutdown { get; } = new WRC537StressResult();

        /// <summary>
        /// Each array holds every result of its kind exactly once: nine circumferential entries
        /// (eight figures plus pressure), nine longitudinal entries, and three shear entries. The
        /// order inside an array does not change the sums.
        /// </summary>
        public WRC537CylinderCodeCalc()
        {
            this.CircumferentialStresses = new WRC537StressResult[]
            {
                this.Result_3C_Circ,
                this.Result_4C_Circ,
                this.Result_1C_Circ,
                this.Result_2C_1_Circ,
                this.Result_3A_Circ,
                this.Result_1A_Circ,
                this.Result_3B_Circ,
                this.Result_1B_1_Circ,
                this.CircumferentialPressureStresses
            };

            this.LongitudinalStresses = new WRC537StressResult[]
            {
                this.Result_3C_Long,
                this.Result_4C_Long,
                this.Result_1C_1_Long,
                this.Result_2C_Long,
                this.Result_4A_Long,
                this.Result_2A_Long,
                this.Result_4B_Long,
                this.Result_2B_1_Long,
                this.LongitudinalPressureStresses
            };

            this.ShearStresses = new WRC537StressResult[]
            {
                this.ShearFromMt,
                this.ShearFromVc,
                this.ShearFromVl
            };
        }

        /// <summary>
        /// Copies the six load values and writes both stress factors into their Hold properties.
        /// When the loading case's factor is null, any earlier override is cleared and the Calc
        /// defaults of 3 and 1.5 apply again.
        /// </summary>
        internal void SetLoads(WRCLoadingCase loadingCase)
        {
            this.P = loadingCase.P;
            this.Mc = loadingCase.Mc;
            this.Vc = loadingCase.Vc;
            this.Ml = loadingCase.Ml;
            this.Vl = loadingCase.Vl;
            this.Mt = loadingCase.Mt;
            this.CombinedStressFactorHold = loadingCase.CombinedStressFactor;
            this.MembraneStressFactorHold = loadingCase.MembraneStressFactor;
        }

        /// <summary>
        /// Merges a longitudinal, a circumferential and a shear stress at one point into a single
        /// signed value. With shear present, a is the root of (circS - longS)^2 + 4 shearS^2, and b
        /// and c are half of (longS + circS) plus or minus a.
        /// </summary>
        private double? CalcCombinedStress(double? longS, double? circS, double? shearS)
        {
            double? a;
            double? b;
            double? c;

            // With no shear the principal stresses are longS and circS. The largest magnitude
            // among them and their difference is returned. A tie that includes circS returns
            // circS, and other ties fall through to the difference.
            if (shearS == 0)
            {
                // From http://www.mathalino.com/reviewer/mechanics-and-strength-of-materials/combined-normal-and-shearing-stress#Example02
                // https://structx.com/Shell_Formulas_010.html
                // https://www.steelconstruction.info/Buckling_of_cylindrical_shells#Tensile_down_to_compression
                if (OptimizerMath.Abs(longS) > OptimizerMath.Max(OptimizerMath.Abs(circS), OptimizerMath.Abs(circS - longS)))
                {
                    return longS;
                }

                if (OptimizerMath.Abs(circS) >= OptimizerMath.Max(OptimizerMath.Abs(longS), OptimizerMath.Abs(circS - longS)))
                {
                    return circS;
                }

                // Example with no shear: longS = 50 and circS = -30. The first test fails because
                // 50 is not above max(30, 80), and the second fails because 30 is below max(50,
                // 80), so the result is -30 - 50 = -80.
                return circS - longS;
            }

            a = OptimizerMath.Sqrt((circS - longS).Square() + 4 * shearS.Square());
            // When longS and circS have opposite signs, or either is zero, a is returned without
            // forming b and c. A null product compares false and falls through.
            if (longS * circS <= 0)
                return a;
            // Example: longS = 100, circS = 40, shearS = 40 gives 3600 + 6400 = 10000 under the
            // root, so a = 100, b = 0.5 * (140 + 100) = 120 and c = 0.5 * (140 - 100) = 20. |b| is
            // the largest, so 120 is returned.
            b = 0.5 * (longS + circS + a);
            c = 0.5 * (longS + circS - a);
            // a or b wins only when strictly larger in magnitude than both others. Every tie, and
            // every case where c is largest, returns c.
            if (OptimizerMath.Abs(a) > OptimizerMath.Max(OptimizerMath.Abs(b), OptimizerMath.Abs(c)))
                return a;
            else if (OptimizerMath.Abs(b) > OptimizerMath.Max(OptimizerMath.Abs(a), OptimizerMath.Abs(c)))
                return b;
            else
                return c;
        }

        /// <summary>
        /// The order matters: CalculateY needs gamma and beta from CalculateBetaGamma, and
        /// CalculateStresses reads the Y values that CalculateY stores.
        /// </summary>
        public void Calculate()
        {
            this.CalculateBetaGamma();
            this.CalculateY();
            this.CalculateStresses();
        }

        /// <summary>
        /// Example: Rm = 40, T = 0.5 and ro = 10 give gamma = 80 and beta = 0.875 * 10 / 40 =
        /// 0.21875. If Rm, T or ro is null, the value that uses it becomes null.
        /// </summary>
        public void CalculateBetaGamma()
        {
            this.gamma = Rm / T;
            this.beta = 0.875 * ro / Rm;
        }

        /// <summary>
        /// Runs in this order: figure stresses, pressure stresses, totals and primary sums,
        /// shutdown differences, shear, then combined stresses and maxima. Each later block reads
        /// values written by an earlier one, so the blocks must not be reordered.
        /// </summary>
        public void CalculateStresses()
        {
            #region Kr Combinations
            // Kr, rad
            var calc = this.Result_3C_Long;
            // Example: Kn = 1, Y = 0.05, P = 2000, Rm = 40 and T = 0.5 give 0.05 * 2000 / 20 = 5.
            calc.Stress = this.Kn * this.Result_3C_Long.Y * this.P / (this.Rm * this.T);
            // Each sign array has eight entries, matching the count of the point fields summed
            // later, and holds -1, 0 or 1. SetStressDirections receives the array right after
            // Stress is assigned, so Stress must be set first.
            calc.SetStressDirections(new int[] { -1, -1, -1, -1, 0, 0, 0, 0 });

            // Kr, long
            calc = this.Result_4C_Long;
            calc.Stress = this.Kn * this.Result_4C_Long.Y * this.P / (this.Rm * this.T);
            calc.SetStressDirections(new int[] { 0, 0, 0, 0, -1, -1, -1, -1 });

            // Kr + Ky, rad
            calc = this.Result_1C_1_Long;
            // Bending form Kb * Y * 6P / T^2. Example: Kb = 1, Y = 0.1, P = 2000 and T = 0.5 give
            // 0.1 * 6 * 2000 / 0.25 = 4800.
            calc.Stress = this.Kb * this.Result_1C_1_Long.Y * 6 * this.P / (this.T * this.T);
            calc.SetStressDirections(new int[] { -1, 1, -1, 1, 0, 0, 0, 0 });

            // Kr + Ky, rad
            calc = this.Result_2C_Long;
            calc.Stress = this.Kb * this.Result_2C_Long.Y * 6 * this.P / (this.T * this.T);
            calc.SetStressDirections(new int[] { 0, 0, 0, 0, -1, 1, -1, 1 });
            #endregion

            #region C12 Combinations

            calc = this.Result_4A_Long;
            // Kr, long
            calc.Stress = this.Kn * this.Result_4A_Long.Y * this.Mc / (this.Rm * this.Rm * this.beta * this.T);
            calc.SetStressDirections(new int[] { 0, 0, 0, 0, -1, -1, 1, 1 });

            // Kr + Ky, rad
            calc = this.Result_2A_Long;
            // The bending form for Mc divides by Rm * beta * T^2 rather than Rm^2 * beta * T, and
            // has the extra factor 6.
            calc.Stress = this.Kb * 6 * this.Result_2A_Long.Y * this.Mc / (this.Rm * this.beta * this.T * this.T);
            calc.SetStressDirections(new int[] { 0, 0, 0, 0, -1, 1, 1, -1 });

            calc = this.Result_4B_Long;
            // Kr, long
            calc.Stress = this.Kn * this.Result_4B_Long.Y * this.Ml / (this.Rm * this.Rm * this.beta * this.T);
            calc.SetStressDirections(new int[] { -1, -1, 1, 1, 0, 0, 0, 0 });

            calc = this.Result_2B_1_Long;
            // Kr + Ky, rad
            calc.Stress = this.Kb * 6 * this.Result_2B_1_Long.Y * this.Ml / (this.Rm * this.beta * this.T * this.T);
            calc.SetStressDirections(new int[] { -1, 1, 1, -1, 0, 0, 0, 0 });
            #endregion

            #region Radial
            // Kr, rad

            calc = this.Result_3C_Circ;
            // Reuses the longitudinal 3C stress instead of recomputing it, so it depends on the
            // line above. Its sign array fills the other half of the eight entries from its
            // longitudinal twin, and the 4C pair below does the same.
            calc.Stress = this.Result_3C_Long.Stress;
            calc.SetStressDirections(new int[] { 0, 0, 0, 0, -1, -1, -1, -1 });

            calc = this.Result_4C_Circ;
            calc.Stress = this.Result_4C_Long.Stress;
            calc.SetStressDirections(new int[] { -1, -1, -1, -1, 0, 0, 0, 0 });

            calc = this.Result_1C_Circ;
            // Unlike 3C and 4C, 1C and 2C-1 have their own Y values and are recomputed here with
            // the P bending form.
            calc.Stress = this.Kb * this.Result_1C_Circ.Y * 6 * this.P / (this.T * this.T);
            calc.SetStressDirections(new int[] { 0, 0, 0, 0, -1, 1, -1, 1 });

            calc = this.Result_2C_1_Circ;
            calc.Stress = this.Kb * this.Result_2C_1_Circ.Y * 6 * this.P / (this.T * this.T);
            calc.SetStressDirections(new int[] { -1, 1, -1, 1, 0, 0, 0, 0 });

            calc = this.Result_3A_Circ;
            calc.Stress = this.Kn * this.Result_3A_Circ.Y * this.Mc / (this.Rm * this.Rm * this.beta * this.T);
            calc.SetStressDirections(new int[] { 0, 0, 0, 0, -1, -1, 1, 1 });

            calc = this.Result_1A_Circ;
            calc.Stress = this.Kb * 6 * this.Result_1A_Circ.Y * this.Mc / (this.Rm * this.beta * this.T * this.T);
            calc.SetStressDirections(new int[] { 0, 0, 0, 0, -1, 1, 1, -1 });

            calc = this.Result_3B_Circ;
            calc.Stress = this.Kn * this.Result_3B_Circ.Y * this.Ml / (this.Rm * this.Rm * this.beta * this.T);
            calc.SetStressDirections(new int[] { -1, -1, 1, 1, 0, 0, 0, 0 });

            calc = this.Result_1B_1_Circ;
            calc.Stress = this.Kb * 6 * this.Result_1B_1_Circ.Y * this.Ml / (this.Rm * this.beta * this.T * this.T);
            calc.SetStressDirections(new int[] { -1, 1, 1, -1, 0, 0, 0, 0 });

            #endregion

            #region Pressure
            // Example: I = 1.2, Pressure = 100, Ri = 30 and t = 0.5 give a circumferential value
            // of 7200 and a longitudinal value of 3600.
            this.CircumferentialPressureStress = (this.I * this.Pressure * this.Ri) / this.t;

            this.LongitudinalPressureStress = (this.I * this.Pressure * this.Ri) / (2 * this.t);

            this.CircumferentialPressureStresses.Au = this.CircumferentialPressureStress;
            this.CircumferentialPressureStresses.Al = this.CircumferentialPressureStress;
            this.CircumferentialPressureStresses.Bu = this.CircumferentialPressureStress;
            this.CircumferentialPressureStresses.Bl = this.CircumferentialPressureStress;
            // At C and D the circumferential value is divided back by I. With the example above, A
            // and B hold 7200 while C and D hold 6000.
            this.CircumferentialPressureStresses.Cu = this.CircumferentialPressureStress / this.I;
            this.CircumferentialPressureStresses.Cl = this.CircumferentialPressureStress / this.I;
            this.CircumferentialPressureStresses.Du = this.CircumferentialPressureStress / this.I;
            this.CircumferentialPressureStresses.Dl = this.CircumferentialPressureStress / this.I;

            // Longitudinal pressure mirrors the circumferential pattern: A and B are divided by I
            // (3000 in the example) and C and D keep the full value (3600).
            this.LongitudinalPressureStresses.Au = this.LongitudinalPressureStress / this.I;
            this.LongitudinalPressureStresses.Al = this.LongitudinalPressureStress / this.I;
            this.LongitudinalPressureStresses.Bu = this.LongitudinalPressureStress / this.I;
            this.LongitudinalPressureStresses.Bl = this.LongitudinalPressureStress / this.I;
            this.LongitudinalPressureStresses.Cu = this.LongitudinalPressureStress;
            this.LongitudinalPressureStresses.Cl = this.LongitudinalPressureStress;
            this.LongitudinalPressureStresses.Du = this.LongitudinalPressureStress;
            this.LongitudinalPressureStresses.Dl = this.LongitudinalPressureStress;
            #endregion

            // Enumerable.Sum over nullable doubles skips null entries and returns 0 when all are
            // null. A figure whose Stress came out null therefore adds nothing, and the total
            // stays non-null.
            TotalCircumferentialStress.Au = this.CircumferentialStresses.Sum(x => x.Au);
            TotalCircumferentialStress.Al = this.CircumferentialStresses.Sum(x => x.Al);
            TotalCircumferentialStress.Bu = this.CircumferentialStresses.Sum(x => x.Bu);
            TotalCircumferentialStress.Bl = this.CircumferentialStresses.Sum(x => x.Bl);
            TotalCircumferentialStress.Cu = this.CircumferentialStresses.Sum(x => x.Cu);
            TotalCircumferentialStress.Cl = this.CircumferentialStresses.Sum(x => x.Cl);
            TotalCircumferentialStress.Du = this.CircumferentialStresses.Sum(x => x.Du);
            TotalCircumferentialStress.Dl = this.CircumferentialStresses.Sum(x => x.Dl);
            // Where is lazy, so pmCs re-runs the IsPrimaryStress filter for each of the eight Sum
            // calls. The set it selects depends only on the flags fixed at construction.
            var pmCs = this.CircumferentialStresses.Where(x => x.IsPrimaryStress);
            PrimaryMembraneCircumferentialStress.Au = pmCs.Sum(x => x.Au);
            PrimaryMembraneCircumferentialStress.Al = pmCs.Sum(x => x.Al);
            PrimaryMembraneCircumferentialStress.Bu = pmCs.Sum(x => x.Bu);
            PrimaryMembraneCircumferentialStress.Bl = pmCs.Sum(x => x.Bl);
            PrimaryMembraneCircumferentialStress.Cu = pmCs.Sum(x => x.Cu);
            PrimaryMembraneCircumferentialStress.Cl = pmCs.Sum(x => x.Cl);
            PrimaryMembraneCircumferentialStress.Du = pmCs.Sum(x => x.Du);
            PrimaryMembraneCircumferentialStress.Dl = pmCs.Sum(x => x.Dl);

            TotalLongitudinalStress.Au = this.LongitudinalStresses.Sum(x => x.Au);
            TotalLongitudinalStress.Al = this.LongitudinalStresses.Sum(x => x.Al);
            TotalLongitudinalStress.Bu = this.LongitudinalStresses.Sum(x => x.Bu);
            TotalLongitudinalStress.Bl = this.LongitudinalStresses.Sum(x => x.Bl);
            TotalLongitudinalStress.Cu = this.LongitudinalStresses.Sum(x => x.Cu);
            TotalLongitudinalStress.Cl = this.LongitudinalStresses.Sum(x => x.Cl);
            TotalLongitudinalStress.Du = this.LongitudinalStresses.Sum(x => x.Du);
            TotalLongitudinalStress.Dl = this.LongitudinalStresses.Sum(x => x.Dl);


            // The shutdown totals remove the pressure contribution point by point. A null pressure
            // value makes the difference null even though the total itself was non-null.
            TotalLongitudinalStressAtShutdown.Au = TotalLongitudinalStress.Au - LongitudinalPressureStresses.Au;
            TotalLongitudinalStressAtShutdown.Al = TotalLongitudinalStress.Al - LongitudinalPressureStresses.Al;
            TotalLongitudinalStressAtShutdown.Bu = TotalLongitudinalStress.Bu - LongitudinalPressureStresses.Bu;
            TotalLongitudinalStressAtShutdown.Bl = TotalLongitudinalStress.Bl - LongitudinalPressureStresses.Bl;
            TotalLongitudinalStressAtShutdown.Cu = TotalLongitudinalStress.Cu - LongitudinalPressureStresses.Cu;
            TotalLongitudinalStressAtShutdown.Cl = TotalLongitudinalStress.Cl - LongitudinalPressureStresses.Cl;
            TotalLongitudinalStressAtShutdown.Du = TotalLongitudinalStress.Du - LongitudinalPressureStresses.Du;
            TotalLongitudinalStressAtShutdown.Dl = TotalLongitudinalStress.Dl - LongitudinalPressureStresses.Dl;

            TotalCircumferentialStressAtShutdown.Au = TotalCircumferentialStress.Au - CircumferentialPressureStresses.Au;
            TotalCircumferentialStressAtShutdown.Al = TotalCircumferentialStress.Al - CircumferentialPressureStresses.Al;
            TotalCircumferentialStressAtShutdown.Bu = TotalCircumferentialStress.Bu - CircumferentialPressureStresses.Bu;
            TotalCircumferentialStressAtShutdown.Bl = TotalCircumferentialStress.Bl - CircumferentialPressureStresses.Bl;
            TotalCircumferentialStressAtShutdown.Cu = TotalCircumferentialStress.Cu - CircumferentialPressureStresses.Cu;
            TotalCircumferentialStressAtShutdown.Cl = TotalCircumferentialStress.Cl - CircumferentialPressureStresses.Cl;
            TotalCircumferentialStressAtShutdown.Du = TotalCircumferentialStress.Du - CircumferentialPressureStresses.Du;
            TotalCircumferentialStressAtShutdown.Dl = TotalCircumferentialStress.Dl - CircumferentialPressureStresses.Dl;

            var pmLs = this.LongitudinalStresses.Where(x => x.IsPrimaryStress);
            PrimaryMembraneLongitudinalStress.Au = pmLs.Sum(x => x.Au);
            PrimaryMembraneLongitudinalStress.Al = pmLs.Sum(x => x.Al);
            PrimaryMembraneLongitudinalStress.Bu = pmLs.Sum(x => x.Bu);
            PrimaryMembraneLongitudinalStress.Bl = pmLs.Sum(x => x.Bl);
            PrimaryMembraneLongitudinalStress.Cu = pmLs.Sum(x => x.Cu);
            PrimaryMembraneLongitudinalStress.Cl = pmLs.Sum(x => x.Cl);
            PrimaryMembraneLongitudinalStress.Du = pmLs.Sum(x => x.Du);
            PrimaryMembraneLongitudinalStress.Dl = pmLs.Sum(x => x.Dl);

            // The primary membrane shutdown values subtract the same pressure results, which also
            // sit inside the primary sums because of their IsPrimaryStress flag.
            PrimaryMembraneLongitudinalStressAtShutdown.Au = PrimaryMembraneLongitudinalStress.Au - LongitudinalPressureStresses.Au;
            PrimaryMembraneLongitudinalStressAtShutdown.Al = PrimaryMembraneLongitudinalStress.Al - LongitudinalPressureStresses.Al;
            PrimaryMembraneLongitudinalStressAtShutdown.Bu = PrimaryMembraneLongitudinalStress.Bu - LongitudinalPressureStresses.Bu;
            PrimaryMembraneLongitudinalStressAtShutdown.Bl = PrimaryMembraneLongitudinalStress.Bl - LongitudinalPressureStresses.Bl;
            PrimaryMembraneLongitudinalStressAtShutdown.Cu = PrimaryMembraneLongitudinalStress.Cu - LongitudinalPressureStresses.Cu;
            PrimaryMembraneLongitudinalStressAtShutdown.Cl = PrimaryMembraneLongitudinalStress.Cl - LongitudinalPressureStresses.Cl;
            PrimaryMembraneLongitudinalStressAtShutdown.Du = PrimaryMembraneLongitudinalStress.Du - LongitudinalPressureStresses.Du;
            PrimaryMembraneLongitudinalStressAtShutdown.Dl = PrimaryMembraneLongitudinalStress.Dl - LongitudinalPressureStresses.Dl;

            PrimaryMembraneCircumferentialStressAtShutdown.Au = PrimaryMembraneCircumferentialStress.Au - CircumferentialPressureStresses.Au;
            PrimaryMembraneCircumferentialStressAtShutdown.Al = PrimaryMembraneCircumferentialStress.Al - CircumferentialPressureStresses.Al;
            PrimaryMembraneCircumferentialStressAtShutdown.Bu = PrimaryMembraneCircumferentialStress.Bu - CircumferentialPressureStresses.Bu;
            PrimaryMembraneCircumferentialStressAtShutdown.Bl = PrimaryMembraneCircumferentialStress.Bl - CircumferentialPressureStresses.Bl;
            PrimaryMembraneCircumferentialStressAtShutdown.Cu = PrimaryMembraneCircumferentialStress.Cu - CircumferentialPressureStresses.Cu;
            PrimaryMembraneCircumferentialStressAtShutdown.Cl = PrimaryMembraneCircumferentialStress.Cl - CircumferentialPressureStresses.Cl;
            PrimaryMembraneCircumferentialStressAtShutdown.Du = PrimaryMembraneCircumferentialStress.Du - CircumferentialPressureStresses.Du;
            PrimaryMembraneCircumferentialStressAtShutdown.Dl = PrimaryMembraneCircumferentialStress.Dl - CircumferentialPressureStresses.Dl;

            #region Shear
            // The torsional term is the same at all eight points. Example: Mt = 10000, ro = 10 and
            // T = 0.5 give 10000 / (2π * 100 * 0.5) ≈ 31.83.
            double? c = Mt / (2 * Math.PI * ro.Square() * T);

            this.ShearFromMt.Au = c;
            this.ShearFromMt.Al = c;
            this.ShearFromMt.Bu = c;
            this.ShearFromMt.Bl = c;
            this.ShearFromMt.Cu = c;
            this.ShearFromMt.Cl = c;
            this.ShearFromMt.Du = c;
            this.ShearFromMt.Dl = c;

            // Example: Vc = 1000, ro = 10 and T = 0.5 give 1000 / (π * 5) ≈ 63.66. This value is
            // placed positive at A, negative at B, and zero at C and D.
            double? d = Vc / (Math.PI * ro * T);
            this.ShearFromVc.Au = d;
            this.ShearFromVc.Al = d;
            this.ShearFromVc.Bu = -d;
            this.ShearFromVc.Bl = -d;
            this.ShearFromVc.Cu = 0;
            this.ShearFromVc.Cl = 0;
            this.ShearFromVc.Du = 0;
            this.ShearFromVc.Dl = 0;

            // The Vl term is the mirror of Vc: zero at A and B, negative at C, positive at D.
            double? e = Vl / (Math.PI * ro * T);
            this.ShearFromVl.Au = 0;
            this.ShearFromVl.Al = 0;
            this.ShearFromVl.Bu = 0;
            this.ShearFromVl.Bl = 0;
            this.ShearFromVl.Cu = -e;
            this.ShearFromVl.Cl = -e;
            this.ShearFromVl.Du = e;
            this.ShearFromVl.Dl = e;
            #endregion

            // Shear totals add the three shear results per point. At A, for instance, the total is
            // the Mt value plus the Vc value; the Vl result is zero there.
            this.TotalShearStress.Au = this.ShearStresses.Sum(x => x.Au);
            this.TotalShearStress.Al = this.ShearStresses.Sum(x => x.Al);
            this.TotalShearStress.Bu = this.ShearStresses.Sum(x => x.Bu);
            this.TotalShearStress.Bl = this.ShearStresses.Sum(x => x.Bl);
            this.TotalShearStress.Cu = this.ShearStresses.Sum(x => x.Cu);
            this.TotalShearStress.Cl = this.ShearStresses.Sum(x => x.Cl);
            this.TotalShearStress.Du = this.ShearStresses.Sum(x => x.Du);
            this.TotalShearStress.Dl = this.ShearStresses.Sum(x => x.Dl);


            // Calc combined stress
            this.CombinedStress.Au = CalcCombinedStress(this.TotalLongitudinalStress.Au, this.TotalCircumferentialStress.Au, this.TotalShearStress.Au);
            this.CombinedStress.Al = CalcCombinedStress(this.TotalLongitudinalStress.Al, this.TotalCircumferentialStress.Al, this.TotalShearStress.Al);
            this.CombinedStress.Bu = CalcCombinedStress(this.TotalLongitudinalStress.Bu, this.TotalCircumferentialStress.Bu, this.TotalShearStress.Bu);
            this.CombinedStress.Bl = CalcCombinedStress(this.TotalLongitudinalStress.Bl, this.TotalCircumferentialStress.Bl, this.TotalShearStress.Bl);
            this.CombinedStress.Cu = CalcCombinedStress(this.TotalLongitudinalStress.Cu, this.TotalCircumferentialStress.Cu, this.TotalShearStress.Cu);
            this.CombinedStress.Cl = CalcCombinedStress(this.TotalLongitudinalStress.Cl, this.TotalCircumferentialStress.Cl, this.TotalShearStress.Cl);
            this.CombinedStress.Du = CalcCombinedStress(this.TotalLongitudinalStress.Du, this.TotalCircumferentialStress.Du, this.TotalShearStress.Du);
            this.CombinedStress.Dl = CalcCombinedStress(this.TotalLongitudinalStress.Dl, this.TotalCircumferentialStress.Dl, this.TotalShearStress.Dl);

            // The shutdown combined stresses reuse the operating shear totals unchanged; only the
            // normal stresses have the pressure removed.
            this.CombinedStressAtShutdown.Au = CalcCombinedStress(this.TotalLongitudinalStressAtShutdown.Au, this.TotalCircumferentialStressAtShutdown.Au, this.TotalShearStress.Au);
            this.CombinedStressAtShutdown.Al = CalcCombinedStress(this.TotalLongitudinalStressAtShutdown.Al, this.TotalCircumferentialStressAtShutdown.Al, this.TotalShearStress.Al);
            this.CombinedStressAtShutdown.Bu = CalcCombinedStress(this.TotalLongitudinalStressAtShutdown.Bu, this.TotalCircumferentialStressAtShutdown.Bu, this.TotalShearStress.Bu);
            this.CombinedStressAtShutdown.Bl = CalcCombinedStress(this.TotalLongitudinalStressAtShutdown.Bl, this.TotalCircumferentialStressAtShutdown.Bl, this.TotalShearStress.Bl);
            this.CombinedStressAtShutdown.Cu = CalcCombinedStress(this.TotalLongitudinalStressAtShutdown.Cu, this.TotalCircumferentialStressAtShutdown.Cu, this.TotalShearStress.Cu);
            this.CombinedStressAtShutdown.Cl = CalcCombinedStress(this.TotalLongitudinalStressAtShutdown.Cl, this.TotalCircumferentialStressAtShutdown.Cl, this.TotalShearStress.Cl);
            this.CombinedStressAtShutdown.Du = CalcCombinedStress(this.TotalLongitudinalStressAtShutdown.Du, this.TotalCircumferentialStressAtShutdown.Du, this.TotalShearStress.Du);
            this.CombinedStressAtShutdown.Dl = CalcCombinedStress(this.TotalLongitudinalStressAtShutdown.Dl, this.TotalCircumferentialStressAtShutdown.Dl, this.TotalShearStress.Dl);

            // The membrane maxima take OptimizerMath.Max of the circumferential and longitudinal
            // AbsoluteMax values, while the combined maxima come from one result each.
            MaximumCombinedStress = CombinedStress.AbsoluteMax();
            MaximumLocalPrimaryMembraneStress = OptimizerMath.Max(PrimaryMembraneCircumferentialStress.AbsoluteMax(), PrimaryMembraneLongitudinalStress.AbsoluteMax());

            MaximumCombinedStressAtShutdown = CombinedStressAtShutdown.AbsoluteMax();
            MaximumLocalPrimaryMembraneStressAtShutdown = OptimizerMath.Max(PrimaryMembraneCircumferentialStressAtShutdown.AbsoluteMax(), PrimaryMembraneLongitudinalStressAtShutdown.AbsoluteMax());
        }

       /// <summary>
       /// Looks up each figure's Y from its own table, passing beta first and gamma second.
       /// </summary>
       public void CalculateY()
       {
            // Returns without touching any Y when gamma or beta is null, so Y values from an
            // earlier run stay in place and CalculateStresses would reuse them.
            if (gamma == null || beta == null) 
                return;
            this.Result_3C_Long.Y = WRC537Data.GetY(WRC537Data.Table3C, beta.Value, gamma.Value);
            this.Result_4C_Long.Y = WRC537Data.GetY(WRC537Data.Table4C, beta.Value, gamma.Value);
            this.Result_1C_1_Long.Y = WRC537Data.GetY(WRC537Data.Table1C_1, beta.Value, gamma.Value);
            this.Result_2C_Long.Y = WRC537Data.GetY(WRC537Data.Table2C, beta.Value, gamma.Value);

            this.Result_4A_Long.Y = WRC537Data.GetY(WRC537Data.Table4A, beta.Value, gamma.Value);
            this.Result_2A_Long.Y = WRC537Data.GetY(WRC537Data.Table2A, beta.Value, gamma.Value);
            this.Result_4B_Long.Y = WRC537Data.GetY(WRC537Data.Table4B, beta.Value, gamma.Value);
            this.Result_2B_1_Long.Y = WRC537Data.GetY(WRC537Data.Table2B_1, beta.Value, gamma.Value);

            // 3C and 4C circumferential share the longitudinal Y values read just above, so the
            // longitudinal lookups must come first.
            this.Result_3C_Circ.Y = Result_3C_Long.Y;
            this.Result_4C_Circ.Y = Result_4C_Long.Y;
            this.Result_1C_Circ.Y = WRC537Data.GetY(WRC537Data.Table1C, beta.Value, gamma.Value);
            this.Result_2C_1_Circ.Y = WRC537Data.GetY(WRC537Data.Table2C_1, beta.Value, gamma.Value);

            this.Result_3A_Circ.Y = WRC537Data.GetY(WRC537Data.Table3A, beta.Value, gamma.Value);
            this.Result_1A_Circ.Y = WRC537Data.GetY(WRC537Data.Table1A, beta.Value, gamma.Value);
            this.Result_3B_Circ.Y = WRC537Data.GetY(WRC537Data.Table3B, beta.Value, gamma.Value);
            this.Result_1B_1_Circ.Y = WRC537Data.GetY(WRC537Data.Table1B_1, beta.Value, gamma.Value);
       }

    }
}
