using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc
{
    public abstract class StraightTubeTubesheetCodeCalc : TubesheetCodeCalcBase
    {
        #region k

        /// <summary>
        /// k is the factor for TEMA E4.1.1.2 (reference: Burr & Kern, Ch 7, Sec 7.3, Eq 33)
        /// </summary>
        public double? k
        {
            get
            {
                // A user override in k_Hold always wins. k_Calc is used only while no override is
                // held.
                if (!this.k_Hold.HasValue)
                    return this.k_Calc;
                else
                    return this.k_Hold;
            }
        }

        /// <summary>
        /// holds k if user specified an override
        /// </summary>
        public double? k_Hold { get; set; }

        /// <summary>
        /// calculated value of k based on complicated methods
        /// </summary>
        public double? k_Calc { get; protected set; } = 1.0;

        #endregion


        #region l

        /// <summary>
        /// l is the equivalent unsupported tube length, calculated with consideration
        /// for tubesheet fixity, per TEMA or Burr & Kern. It is used for the calculation
        /// of the column buckling limit (reference: Burr & Kern, Ch 7, Sec 6.2.5) 
        /// </summary>
        public double? l
        {
            get
            {
                // A user override in l_Hold always wins. l_Calc is used only while no override is
                // held.
                if (!this.l_Hold.HasValue)
                    return this.l_Calc;
                else
                    return this.l_Hold;
            }
        }
        /// <summary>
        /// holds l if user specified an override
        /// </summary>
        public double? l_Hold { get; set; }

        /// <summary>
        /// calculated value of l based on methods specific to each code
        /// </summary>
        public double? l_Calc { get; protected set; }

        #endregion


        #region Lt, lt, L

        /// <summary>
        /// Lt is the largest unsupported tube span
        /// </summary>
        public double? Lt { get; protected set; }

        /// <summary>
        /// L in the tubesheet design calculation TEMA E.7.1.2 (c) (reference: Burr & Kern Chapter 7 Section 6.2.5,
        /// equation 149).
        /// </summary>
        public double? L
        {
            get
            {
                double? l1 = this.Lt;
                // This is null whenever h is null, which makes L null too.
                double? l2 = 2 * this.h;
                if (!l1.HasValue || !l2.HasValue)
                    return null;
                // L is the largest span less the thickness of two tubesheets. For example, Lt =
                // 100 and h = 2 give L = 96.
                return l1.Value - l2.Value;
            }
        }

        /// <summary>
        /// Lt is the largest buckling length of any tube in the bundle. L is the largest unsupported tube span
        /// minus the buckling length.
        /// </summary>
        public double? lt { get; internal set; }

        #endregion

        /// <summary>
        /// Calculate TEMA E7.5 (Burr & Kern Chapter 7, Section 6.2.5)
        /// </summary>
        protected void CalcLargestEquivelantBucklingLength()
        {
            // if we're outside of the limits we don't need to calc buckling
            if (!Tubesheet.ThicknessUHX.HasValue)
                return;

            // The baffle spacing has to be calculated before the unsupported spans, because those
            // spans are read straight after.
            TransverseBaffles b = this.ShellTube.Bundle.TransverseBaffles;
            b.CalcBaffleSpacing();
            b.CalculateUnsupportedSpans();

            // The front span equals the whole baffled length only when no baffle supports the
            // tube. In that case the tube is one span fixed at both tubesheets, and k = 0.6
            // applies.
            if (b.UnsupportedSpanAtFrontTubesheet == this.ShellTube.Bundle.TotalLengthForBaffles)
            {
                // set k to 0.6
                this.k_Calc = 0.6;

                // l is total length of baffles
                this.l_Calc = b.UnsupportedSpanAtFrontTubesheet;

                // lt = kl
                this.lt = this.k * this.l;
            }
            else
            {
                // Take the longer of the two end spans so the check below sees the worst-case span
                // next to a tubesheet.
                double le = OptimizerMath.Max(b.UnsupportedSpanAtFrontTubesheet,
                    b.UnsupportedSpanAtRearTubesheet);

                // TEMA RCB-8.31 (Burr & Kern Chapter 7, Section 6.2.5)
                // if this equation is true
                if (0.8 * le > b.UnsupportedSpanBetweenBaffles.GetValueOrDefault())
                {
                    // An end span governs once 80% of it exceeds the baffle span. For example, le
                    // = 30 against a baffle span of 20 gives 24 > 20, so k = 0.8 and l = 30,
                    // making lt = 24. A null baffle span counts as 0 here, so any positive end
                    // span takes this branch.
                    this.k_Calc = 0.8;

                    this.l_Calc = le;

                }
                else
                {
                    // Otherwise the span between baffles governs with k = 1.0. It stays null if
                    // that span is null, and lt is then null as well.
                    this.k_Calc = 1.0;
                    this.l_Calc = b.UnsupportedSpanBetweenBaffles;
                }

                //lt = kl
                this.lt = this.k * this.l;
            }
        }


        #region Constructors

        /// <summary>
        /// The base constructor runs first, and k_Calc starts at 1.0 before any buckling
        /// calculation.
        /// </summary>
        protected StraightTubeTubesheetCodeCalc() : base() { }

        #endregion

    }
}
