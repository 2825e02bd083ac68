/*
 * Computes an elliptical head's required thickness and MAWP for internal pressure, using either
 * its corroded inside diameter or its outside diameter depending on UseInsideDiamterFormula. Set
 * that flag before both calls so they use the same form. Pressure, stress and circumferential
 * joint efficiency are read from the head each time they are used.
 */
namespace ValmeDor.Calc
{
    using ValmeDor.Calc.ShellTubeParts;

    public class EllipticalHeadCodeCalc
    {
        public EllipticalHead Head { get; set; }

        public double? InternalPressureThickness { get; private set; }

        public double? InternalPressureThicknessWithThinningAllowance
        {
            get
            {
                // Stays null until CalcThickness has run.
                return this.InternalPressureThickness + this.Head?.ThinningAllowance;
            }
        }

        public bool UseInsideDiamterFormula { get; set; }

        public double? Di => Head?.InsideDiameter + (2 * Head.InsideCorrosionAllowanceForCodeCalcs);

        public double? Do => Head?.OutsideDiameter;

        public double? MAWP { get; private set; }

        public double? E => Head?.JointEfficiencyCircum;

        public double? S => Head?.AllowableStressDesign;

        public double? P => Head?.DesignPressWithStaticHead;

        public double? ts { get; private set; }

        public void CalcThickness()
        {
            if (this.UseInsideDiamterFormula)
            {
                var numerator = this.P * this.Di;
                var denominator = (2 * this.S * this.E) - (0.2 * this.P);
                // For example, P=100, Di=40, S=20000 and E=1 give 4000/39980≈0.100, plus the
                // inside corrosion allowance.
                this.InternalPressureThickness = (numerator / denominator) + this.Head.InsideCorrosionAllowanceForCodeCalcs;
            }
            else
            {
                var numerator = this.P * this.Do;
                var denominator = (2 * this.S * this.E) + (1.8 * this.P);
                this.InternalPressureThickness = (numerator / denominator) + this.Head.InsideCorrosionAllowanceForCodeCalcs;
            }
        }

        public void CalcMAWP()
        {
            // Corroded thickness is the minimum thickness less the inside corrosion allowance.
            this.ts = this.Head.MinThickness - this.Head.InsideCorrosionAllowanceForCodeCalcs;

            if (this.UseInsideDiamterFormula)
            {
                var numerator = 2 * this.S * this.E * this.ts;
                var denominator = this.Di + (0.2 * this.ts);
                // This inverts the thickness formula: ts=0.25 and Di=40 give 10000/40.05≈250.
                this.MAWP = numerator / denominator;
            }
            else
            {
                var numerator = 2 * this.S * this.E * this.ts;
                // The outside-diameter form subtracts 1.8·ts, matching the +1.8P term in
                // CalcThickness.
                var denominator = this.Do - (1.8 * this.ts);
                this.MAWP = numerator / denominator;
            }
        }
    }
}
