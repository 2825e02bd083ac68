/*
 * Computes a cylinder's required internal-pressure thickness from either its inside or its outside
 * diameter. Each method overwrites both results and records which formula ran, so the last call
 * wins. A null diameter returns at once, leaving earlier results and the flag unchanged.
 */
namespace ValmeDor.Calc
{
    using ValmeDor.Calc.Enums;
    using ValmeDor.Calc.ShellTubeParts;

    public class CylinderMinimumThicknessCodeCalc
    {
        public Cylinder Cylinder { get; set; }

        public double? InternalPressureThickness { get; private set; }

        public double? InternalPressureThicknessWithoutTolerance { get; private set; }

        public double? P => Cylinder.DesignPressWithStaticHead;

        public bool UsedInsideDiamterFormula { get; private set; }

        public void CalcPressureThicknessInsideDiameter(double? insideDiameter)
        {
            if (insideDiameter is null)
            {
                return;
            }

            UsedInsideDiamterFormula = true;

            var di = insideDiameter;
            // For example, P=150, Di=24, CA=0.125, S=17100 and E=1 give r=12.125 and
            // t=1818.75/17010≈0.107, which is about 0.232 once CA is added.
            var r = (di / 2) + Cylinder.CorrosionAllowanceForCodeCalcs;
            var numerator = P * r;
            var denominator = (Cylinder.AllowableStressDesign * Cylinder.JointEfficiencyLong) - (0.6 * P);
            var t = numerator / denominator;
            InternalPressureThicknessWithoutTolerance = t + Cylinder.CorrosionAllowanceForCodeCalcs;

            // Pipe results are divided by the pipe tolerance, so a tolerance of 0.875 raises 0.232
            // to about 0.265.
            InternalPressureThickness =
                Cylinder.ProductForm == ProductForm.Pipe ?
                    InternalPressureThicknessWithoutTolerance / Cylinder.PipeTolerance :
                    InternalPressureThicknessWithoutTolerance;
        }

        public void CalcPressureThicknessOutsideDiameter(double? outsideDiameter)
        {
            if (outsideDiameter is null)
            {
                return;
            }

            UsedInsideDiamterFormula = false;

            var do1 = outsideDiameter;
            // The outside diameter gets no corrosion adjustment, and t = P·Do/(2(SE+0.4P)). With
            // the same inputs this gives 1800/17160≈0.105 before CA.
            var numerator = P * do1;
            var r = numerator / 2;
            var denominator = (Cylinder.AllowableStressDesign * Cylinder.JointEfficiencyLong) + (0.4 * P);
            var t = r / denominator;
            InternalPressureThicknessWithoutTolerance = t + Cylinder.CorrosionAllowanceForCodeCalcs;

            InternalPressureThickness =
                Cylinder.ProductForm == ProductForm.Pipe ?
                    InternalPressureThicknessWithoutTolerance / Cylinder.PipeTolerance :
                    InternalPressureThicknessWithoutTolerance;
        }
    }
}
