using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc
{
    /// <summary>
    /// The flange dimensions the shape constants are built from, the constants themselves and
    /// the choice of equations by code edition (ASME VIII-1 Appendix 2).
    /// </summary>
    public partial class App2FlangeShapeConstantsCodeCalc
    {
        /// <summary>
        /// The flange calculation whose flange, construction type and code edition are used.
        /// </summary>
        public App2FlangeCodeCalc CodeCalc { get; set; }

        #region Flange dimensions

        /// <summary>
        /// Inside diameter of the flange, corroded when IsCorroded is set.
        /// </summary>
        public double? B { get; set; }

        /// <summary>Hub thickness at the small end.</summary>
        public double? g0 { get; set; }

        /// <summary>Hub thickness at the back of the flange.</summary>
        public double? g1 { get; set; }

        /// <summary>Hub length.</summary>
        public double? h { get; set; }

        /// <summary>h0 = sqrt(B·g0).</summary>
        public double? h0 { get; set; }

        public double? hDivho { get; set; }

        public double? g1Divgo { get; set; }

        #endregion

        #region Shape constants

        /// <summary>
        /// g1/g0 - 1 in the 2023 equations; the flange outside diameter in the 2025 diameter
        /// factors.
        /// </summary>
        public double? A { get; set; }

        public double? C { get; set; }
        public double? C1 { get; set; }
        public double? C2 { get; set; }
        public double? C3 { get; set; }
        public double? C4 { get; set; }
        public double? C5 { get; set; }
        public double? C6 { get; set; }
        public double? C7 { get; set; }
        public double? C8 { get; set; }
        public double? C9 { get; set; }
        public double? C10 { get; set; }
        public double? C11 { get; set; }
        public double? C12 { get; set; }
        public double? C13 { get; set; }
        public double? C14 { get; set; }
        public double? C15 { get; set; }
        public double? C16 { get; set; }
        public double? C17 { get; set; }
        public double? C18 { get; set; }
        public double? C19 { get; set; }
        public double? C20 { get; set; }
        public double? C21 { get; set; }
        public double? C22 { get; set; }
        public double? C23 { get; set; }
        public double? C24 { get; set; }
        public double? C25 { get; set; }
        public double? C26 { get; set; }
        public double? C27 { get; set; }
        public double? C28 { get; set; }
        public double? C29 { get; set; }
        public double? C30 { get; set; }
        public double? C31 { get; set; }
        public double? C32 { get; set; }
        public double? C33 { get; set; }
        public double? C34 { get; set; }
        public double? C35 { get; set; }
        public double? C36 { get; set; }
        public double? C37 { get; set; }
        public double? E1 { get; set; }
        public double? E2 { get; set; }
        public double? E3 { get; set; }
        public double? E4 { get; set; }
        public double? E5 { get; set; }
        public double? E6 { get; set; }

        /// <summary>Hub ratios of the 2025 equations: Xg = g1/g0, Xh = h/h0, xg2 = t/g0.</summary>
        public double? Xg { get; set; }
        public double? Xh { get; set; }
        public double? xg2 { get; set; }

        /// <summary>Integral, loose and slip-on flange factors F, V (FL, VL, Fs, Vs).</summary>
        public double? F { get; set; }
        public double? V { get; set; }
        public double? FL { get; set; }
        public double? VL { get; set; }
        public double? Fs { get; set; }
        public double? Vs { get; set; }

        /// <summary>Hub stress correction factor.</summary>
        public double? f { get; set; }

        /// <summary>Ratio of outside to inside flange diameter, and the factors from it.</summary>
        public double? K { get; set; }
        public double? T { get; set; }
        public double? U { get; set; }
        public double? Y { get; set; }
        public double? Z { get; set; }

        /// <summary>e = F/h0, d = (U/V)·h0·g0², L = (t·e + 1)/T + t³/d.</summary>
        public double? e { get; set; }
        public double? d { get; set; }
        public double? L { get; set; }

        #endregion

        /// <summary>
        /// The 2025 edition gives F, V and f as fitted functions of the hub ratios; earlier
        /// editions solve them from the constants C1 to C37.
        /// </summary>
        public void Calculate()
        {
            if (CodeCalc.CodeContext.AsmeEdition == AsmeEdition.VIII_2025)
            {
                CalcApp2_2025_Shape_Factors();
                CalcApp2_2025_DiameterFactors();
            }
            else
            {
                CalcApp2_2023_Shape_and_Diameter_Factors();
            }
        }
    }
}
