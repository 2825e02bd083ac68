using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc
{
    /// <summary>
    /// TT exposes the code-specific calculator, so a case can read members such as dt, p and
    /// Tubesheet that the base class does not have.
    /// </summary>
    public abstract class TubesheetCalcCaseBase<TT> : ITubesheetCodeCalc
        where TT : TubesheetCodeCalcBase
        //TT is a generic type of class for the tubesheet's code calculator (TEMA or Burr & Kern)
        //used so that we can access derived class codesheet properties which are not part of
        //the base class.
    {
        #region Fields

        protected double xa;

        #endregion

        #region Properties

        public string Name { get; set; }
        public int LoadingCase { get; internal set; }
        public bool IsSimplySupported { get; protected set; }
        public TT TC { get; set; }
        public UHX_hr_No_Bolt_Loading_CodeCalc hr_No_Bolt_Loading_CodeCalc { get; set; }

        #endregion

        #region Stress Calcs

        public double? sigma_simply_supported { get; protected set; }
        public double? sigma { get; protected set; }
        public bool IsSigmaOK { get; protected set; }
        public bool IsSigma_s_OK { get; protected set; }
        public bool IsSigma_c_OK { get; protected set; }
        public bool IsTau_OK { get; protected set; }
        public double? Xa { get; protected set; }
        public double? Za { get; protected set; }
        public double? Zd { get; protected set; }
        public double? Zv { get; protected set; }
        public double? Zw { get; protected set; }
        public double? Zm { get; protected set; }
        public double? Q2 { get; protected set; }
        public double? Q3 { get; protected set; }
        public double? Fm { get; protected set; }
        public double? Pe { get; protected set; }
        public double? Ps { get; internal set; }
        public double? Pt { get; internal set; }

        #endregion

        #region Geometric Parameters


        /// <summary>
        /// OD of the tube
        /// </summary>
        public double? dt
        {
            get
            {
                return this.TC.dt;
            }
        }

        /// <summary>
        /// tube outer pitch
        /// </summary>
        public double? Do
        {
            get
            {
                return this.TC.Do;
            }
        }

        /// <summary>
        /// number of tubes
        /// </summary>
        public double? Nt
        {
            get
            {
                return this.TC.Nt;
            }
        }

        /// <summary>
        /// diameter of tubesheet
        /// </summary>
        public double? Ds { get; set; }


        /// <summary>
        /// Diameter of the shell
        /// </summary>
        public double? Dc { get; set; }

        /// <summary>
        /// thickness of the channel shell wall
        /// </summary>
        public double? tc { get; set; }

        /// <summary>
        /// thickness of shell wall
        /// </summary>
        public double? ts { get; set; }

        #endregion

        #region Temperature, Yield & Tensile Stress - Corroded/Uncorroded, Shell/Channel

        /// <summary>
        /// modulus of elaticity of the shell or channel components
        /// </summary>
        public double? Ec { get; internal set; }

        /// <summary>
        /// modulus of elaticity of the tube side components
        /// </summary>
        public double? Es { get; internal set; }

        /// <summary>
        /// allowable stress of the channel component
        /// </summary>
        public double? Sc { get; internal set; }

        /// <summary>
        /// allowable stress of the the shell side component
        /// </summary>
        public double? Ss { get; internal set; }

        /// <summary>
        /// general stress
        /// </summary>
        public double? Sy { get; internal set; }

        /// <summary>
        /// yield stress of channel
        /// </summary>
        public double? Sy_c { get; internal set; }

        /// <summary>
        /// yield stress of shell
        /// </summary>
        public double? Sy_s { get; internal set; }

        /// <summary>
        /// shell or channel stress
        /// </summary>
        public double? SPS { get; internal set; }

        /// <summary>
        /// channel stress
        /// </summary>
        public double? SPS_c { get; internal set; }

        /// <summary>
        /// shell stress
        /// </summary>
        public double? SPS_s { get; internal set; }

        /// <summary>
        /// a temperature
        /// </summary>
        public double? T { get; internal set; }

        /// <summary>
        /// temperature of the channel
        /// </summary>
        public double? Tc { get; internal set; }

        /// <summary>
        /// temperature of the tube side
        /// </summary>
        public double? Tt { get; internal set; }

        /// <summary>
        /// temperature of the shell
        /// </summary>
        public double? Ts { get; internal set; }

        /// <summary>
        /// Should a corrosion allowance be used. See Burr & Kern Chapter 7, section 3.2, 
        /// TEMA RCB-7.13, and TEMA RCB-8.11
        /// </summary>
        public bool IsCorrodded { get; internal set; } = true;

        /// <summary>
        /// channel corrosion allowance
        /// </summary>
        public double? ChannelCorrosionAllowance { get; set; }

        /// <summary>
        /// shell corrosion allowance
        /// </summary>
        public double? ShellCorrosionAllowance { get; set; }

        /// <summary>
        /// the thickness after corrosion of the channel is subtacted.
        /// Burr & Kern Chapter 7, Section 3.2.2, Eq 34
        /// </summary>
        public double? ct { get; set; }

        /// <summary>
        /// the thickness after corrosion of the shell is subtacted.
        /// Burr & Kern Chapter 7, Section 3.2.2, Eq 35
        /// </summary>
        public double? cs { get; set; }

        /// <summary>
        /// ambient temperature
        /// </summary>
        public double? Ta { get; internal set; } = 70;

        #endregion

        #region Shear Controlling

        /// <summary>
        /// Table 13 spec'ed shear reactions
        /// </summary>
        public UHX_Table_13<TT> V { get; set; } = new UHX_Table_13<TT>();

        /// <summary>
        /// is this effect governed by shear
        /// UHX-13.9(d) (Burr & Kern Chapter 7, Section 6.3.2(h)
        /// </summary>
        public bool IsShearControlling { get; internal set; }

        /// <summary>
        /// tj value
        /// </summary>
        public double? tau { get; internal set; }
        /// <summary>
        /// allowable tj
        /// </summary>
        public double? tau_allowed { get; internal set; }

        #endregion

        /// <summary>
        /// calculates the stresses of the hr length take boltup into account
        /// </summary>
        public void Calculate_hr_No_Bolt_Loading()
        {
            // Without a flanged extension, hr_No_Bolt_Loading_CodeCalc keeps whatever value it
            // already held.
            if (!this.TC.Tubesheet.HasFlangedExtension)
                return;

            // This runs only for tubesheets with a flanged extension, and it builds a new
            // calculator each call from the current Pt and Ps. Pt and Ps should be set before
            // calling.
            this.hr_No_Bolt_Loading_CodeCalc = new UHX_hr_No_Bolt_Loading_CodeCalc()
            {
                Pt = this.Pt,
                Ps = this.Ps,
                TubeSheet = this.TC.Tubesheet,
                Sfe = this.TC.Tubesheet.AllowableStressDesign
            };

            this.hr_No_Bolt_Loading_CodeCalc.Calculate();
        }

        #region UHX - 13.4 E* Evaluation

        public virtual bool IsOperatingCase { get; set; }
        public virtual bool IsIntegralTubesheet { get; }

        #region E and Corroded/Uncorroded E

        /// <summary>
        /// modulus of elasticity for the channel shell
        /// </summary>
        public double? E { get; internal set; }

        /// <summary>
        /// MPa stress at temperature from material database
        /// </summary>
        public double? S { get; internal set; }

        #endregion

        /// <summary>
        /// This "h" which does not take into account the tune end extension that was seen in
        /// RCB-7.15 (Burr & Kern Chapter 7, Section 4.10.4 and TEMA RCB-7.15). From TEMA, it is
        /// "part of the thickness"
        /// </summary>
        public double? h { get; set; }

        #region hg, hg_prime, and Channel Groove Depth

        /// <summary>
        /// TEMA Table 11.2; Burr & Kern Table 7.12; flange groove widths
        /// </summary>
        public double? hg_prime { get; protected set; }

        #endregion

        #region E_star

        /// <summary>
        /// E* (reference: Burr & Kern, Chapter 7, Section 6.2.2)
        /// </summary>
        [Display(Name = "‘E*’", Description = "Effective tubesheet modulus (E*)")]
        public double? E_star { get; protected set; }

        /// <summary>
        /// temperature difference?
        /// </summary>
        public double? EtT { get; internal set; }

        /// <summary>
        /// tube temp?
        /// </summary>
        public double? Et { get; internal set; }

        /// <summary>
        /// shell temp?
        /// </summary>
        public double? StT { get; internal set; }


        #endregion

        /// <summary>
        /// variable to be dropped in the Burr and Kern Equations
        /// </summary>
        public double? p_star { get; protected set; }

        /// <summary>
        /// variable to be dropped in the Burr and Kern Equations
        /// </summary>
        public double? u_star { get; protected set; }

        /// <summary>
        /// variable to be dropped in the Burr and Kern Equations
        /// </summary>
        public double? v_star { get; protected set; }

        /// <summary>
        /// variable to be dropped in the Burr and Kern Equations
        /// </summary>
        public double? d_star { get; protected set; }

        /// <summary>
        /// Keys are h/p break points. Each array holds the five polynomial coefficients Cn1 to Cn5
        /// in u*. Get_E_star_ratio reads only the keys 0.1, 0.25, 0.5 and 2.
        /// </summary>
        protected static readonly Dictionary<double, double[]> SquarePitchEStarRatioTable = new Dictionary<double, double[]>()
        {
            {0.1, new double[] {0.0676, 1.5756, -1.2119, 1.7715, -1.2628}},
            {0.25, new double[] {0.025, 1.9251, -3.523, 6.983, -5.0017}},
            {0.5, new double[] {0.0394, 1.3024, -1.1041, 2.8714, -2.3994}},
            {2, new double[] {0.0372, 1.0314, -0.6402, 2.6201, -2.1929}}
        };

        protected static readonly Dictionary<double, double[]> TriangularPitchEStarRatioTable = new Dictionary<double, double[]>()
        {
            {0.1, new double[] {0.0353, 1.2502, -0.0491, 0.3604, -0.61}},
            {0.25, new double[] {0.0135, 0.991, 1.008, -1.0498, 0.0184}},
            {0.5, new double[] {0.0054, 0.5279, 3.0461, -4.3657, 1.9435}},
            {2, new double[] {-0.0029, 0.2126, 3.9906, -6.173, 3.4307}}
        };

        /// <summary>
        /// The v* tables have more break points than the E* tables, and Get_v_star reads every key:
        /// 0.1, 0.15, 0.25, 0.5, 1 and 2.
        /// </summary>
        protected static readonly Dictionary<double, double[]> SquarePitchVStarTable = new Dictionary<double, double[]>()
        {
            {0.1, new double[] { -0.0791, 0.6008, -0.3468, 0.4858, -0.3606 } },
            {0.15, new double[] { 0.3345, -2.842, 10.9709, -15.8994, 8.3516 } },
            {0.25, new double[] { 0.4296, -2.635, 8.6864, -11.5227, 5.8544 } },
            {0.5, new double[] { 0.3636, -0.8057, 2.0463, -2.2902, 1.1862 } },
            {1, new double[] { 0.3527, -0.2842, 0.4354, -0.0901, -0.159 } },
            {2, new double[] { 0.3341, 0.126, -0.692, 0.6877, -0.06 } },
        };

        protected static readonly Dictionary<double, double[]> TriangularPitchVStarTable = new Dictionary<double, double[]>()
        {
            {0.1, new double[] { -0.0958, 0.6209, -0.8683, 2.1099, -1.6831 } },
            {0.15, new double[] { 0.8897, -9.0855, 36.1435, -59.5425, 35.8223 } },
            {0.25, new double[] { 0.7439, -4.4989, 12.5779, -14.2092, 5.7822 } },
            {0.5, new double[] { 0.91, -4.8901, 12.4325, -12.7039, 4.4298 } },
            {1, new double[] { 0.9923, -4.8759, 12.3572, -13.7214, 5.7629 } },
            {2, new double[] { 0.9966, -4.1978, 9.0478, -7.9955, 2.2398 } },
        };
        #endregion

        #region Constructors

        protected TubesheetCalcCaseBase() { }

        #endregion

        #region Sigma Stress Calculations

        /// <summary>
        /// UHX-12.3.8 reference TEMA E6.8.2 and E7.9.3 (Burr & Kern Chapter 7, Section 4.10.7.7).
        /// </summary>
        /// <returns></returns>
        protected double? Get_E_star_ratio()
        {
            // If h or p is null, h/p is null, every comparison below is false, and the last branch
            // runs with the coefficients at 2.
            double? h_div_p = this.h / this.TC.p;

            bool isTriangular = this.TC.IsTriangularLayout;

            var tableData = isTriangular ? TriangularPitchEStarRatioTable : SquarePitchEStarRatioTable;

            //lines one through four of the logic.
            if (h_div_p <= 0.1)
                return this.UHX11_4_Evaluation(tableData[0.1]);
            else if (h_div_p <= 0.25)
                return this.UHX11_4_Interpolation(0.1, tableData[0.1], 0.25, tableData[0.25], h_div_p);
            else if (h_div_p <= 0.5)
                return this.UHX11_4_Interpolation(0.25, tableData[0.25], 0.5, tableData[0.5], h_div_p);
            else if (h_div_p <= 2)
                return this.UHX11_4_Interpolation(0.5, tableData[0.5], 2, tableData[2], h_div_p);
            else
                return this.UHX11_4_Evaluation(tableData[2]);
        }

        /// <summary>
        /// interpolation to add for E* (used when hp is between lines of the chat)
        /// </summary>
        /// <param name="h_div_p_1"></param>
        /// <param name="p1"></param>
        /// <param name="h_div_p_2"></param>
        /// <param name="p2"></param>
        /// <param name="h_div_p"></param>
        /// <returns></returns>
        protected double? UHX11_4_Interpolation(double h_div_p_1, double[] p1, double h_div_p_2, double[] p2,
            double? h_div_p)
        {
            // Both ends are evaluated at the current u_star, so u_star must be set before this
            // call or the result is null.
            double? e1 = this.UHX11_4_Evaluation(p1);
            double? e2 = this.UHX11_4_Evaluation(p2);

            // This is linear interpolation in h/p between two polynomial values taken at the same
            // u*. For example, with e1 = 0.4 at 0.1 and e2 = 0.6 at 0.25, h/p = 0.175 gives 0.4 +
            // (0.2 / 0.15) × 0.075 = 0.5.
            double? c = ((e2 - e1) / (h_div_p_2 - h_div_p_1)) * (h_div_p - h_div_p_1);

            double? ret = c + e1;

            return ret;
        }

        /// <summary>
        /// (used inside Get_E_star_ratio() ) (reference: Burr & Kern Chapter 7 tubesheet exchangers
        /// page 144 (p. st. cal)
        /// </summary>
        protected double? UHX11_4_Evaluation(double[] p)
        {
            //p.St. Cal, Burr & Kern, Ch 7, page 136 (pagea.136.jpg)
            // where h{subscript 1}/p < 0.1 (do below before above) or => 2.0

            // with Table 11.4 having 5 columns {0.1, 0.25, 0.5, 2} and coefficients Cn

            //coefficients
            double Cn1 = p[0];
            // The array must have at least five entries, or the indexing throws.
            double Cn2 = p[1];
            double Cn3 = p[2];
            double Cn4 = p[3];
            double Cn5 = p[4];

            //Eq1
            double? eq1 = this.u_star;
            // This builds Cn1 + Cn2·u + Cn3·u² + Cn4·u³ + Cn5·u⁴ term by term, with u = u_star.
            // Any null u_star makes the result null.
            double? eq2 = Cn2 * eq1;
            double? eq3 = Cn1 + eq2;

            //Eq 2
            double? eq4 = Cn3 * eq1;
            eq2 = eq4 * eq1;
            double? eq5 = eq3 + eq2;

            // Eq 3
            eq4 = Cn4 * eq1;
            double? eq6 = eq4 * eq1;
            // eq3 is reused here to hold the cubic term Cn4·u³, and the earlier linear sum is
            // already folded into eq5.
            eq3 = eq6 * eq1;
            eq5 = eq5 + eq3;

            // Eq 4
            eq4 = Cn5 * eq1;
            eq6 = eq4 * eq1;

            // This is the quartic term Cn5·u⁴.
            double? p2 = eq6 * eq1 * eq1;

            //Eq 5
            double? eq7 = eq5 + p2;

            return eq7;
        }

        /// <summary>
        /// used to calculate the sigma value that is used in Get_E_star().
        /// UHX-12.3.8 (Burr & Kern Chapter 7, Section 4.10.7.7)
        /// </summary>
        /// <remarks>
        /// just as in Get_E_star_ratio() this method was simplified to interpolate between known correct 
        /// values per Burr & Kern's advice.  This is'n't how they originally did it, but they validated
        /// a couple of data points to be interpolated, and based on that I consider this to be
        /// time saved "on the books" because my answers are correct despite this liberty.
        /// </remarks>
        /// <returns></returns>
        protected double? Get_v_star()
        {
            //calculate the h/p value used in the chart
            double? h_div_p = this.h / this.TC.p;

            bool isTriangular = this.TC.IsTriangularLayout;

            var tableData = isTriangular ? TriangularPitchVStarTable : SquarePitchVStarTable;

            //lines one through four of the logic.
            if (h_div_p <= 0.1)
                return this.UHX11_4_Evaluation(tableData[0.1]);
            else if (h_div_p <= 0.15)
                return this.UHX11_4_Interpolation(0.1, tableData[0.1], 0.15, tableData[0.15], h_div_p);
            else if (h_div_p <= 0.25)
                return this.UHX11_4_Interpolation(0.15, tableData[0.15], 0.25, tableData[0.25], h_div_p);
            else if (h_div_p <= 0.5)
                return this.UHX11_4_Interpolation(0.25, tableData[0.25], 0.5, tableData[0.5], h_div_p);
            else if (h_div_p <= 1.0)
                return this.UHX11_4_Interpolation(0.5, tableData[0.5], 1.0, tableData[1.0], h_div_p);
            else if (h_div_p <= 2)
                return this.UHX11_4_Interpolation(1, tableData[1], 2, tableData[2], h_div_p);
            else
                return this.UHX11_4_Evaluation(tableData[2]);
        }

        #endregion

        #region CalcStresses

        /// <summary>
        /// calculates and stores the loading case stresses
        /// </summary>
        /// <param name="resetCalc">reset calc is if we're calculating a 
        /// this part of a fallback procedure, which we don't want to reset values</param>
        public virtual void CalcStresses(bool resetCalc = true)
        {
        }

        /// <summary>
        /// The order of checks matters. An already simply supported case or a non-integral
        /// tubesheet leaves first, and an operating case is never switched.
        /// </summary>
        protected void DecideToRunAsSimplySupported()
        {
            // do not do anything. We have been asked to return simply supported stresses already 
            // or this is the case of non-integral tubesheet
            if (this.IsSimplySupported || !this.IsIntegralTubesheet)
                return;
            else if (IsOperatingCase)
                return;
            else
            {
                // In the Program procedure the switch to simply supported happens only when the
                // channel or the shell stress fails.
                if (this.TC.UHXCalculationProcedure == UHXCalculationProcedures.Program)
                {
                    //apply the method to EITHER Pt or Ps loading cases
                    if (!this.IsSigma_c_OK || !this.IsSigma_s_OK)
                    {
                        //use simply supported stress case for results, keep the TEMA return
                        //stats for the purposes of reporting
                        this.IsSimplySupported = true;
                        // IsSimplySupported is set before recalculating, so the recursive call
                        // back into this method returns at the first check instead of looping.
                        // Passing false keeps the values already calculated for reporting.
                        this.CalcStresses(false);
                    }
                    else
                        //leave everything alone, we're following procedure and the case is OK
                        return;
                }
                else if (this.TC.UHXCalculationProcedure == UHXCalculationProcedures.SimplySupported)
                {
                    // The SimplySupported procedure always recalculates non-operating integral
                    // cases as simply supported, whatever the stress results.
                    this.IsSimplySupported = true;
                    this.CalcStresses(false);
                }
                else if (this.TC.UHXCalculationProcedure == UHXCalculationProcedures.Standard)
                {
                    //do nothing
                    return;
                }
                else
                    throw new InvalidOperationException("Unknown UHX calculation method");
            }
        }

        #endregion

        /// <summary>
        /// is this tubesheet's channel and shell OK (either shell or chanel, excluding loading cases)
        /// </summary>
        /// <returns></returns>
        public virtual bool IsTubesheetChannelShellOK { get; }
    }
}
