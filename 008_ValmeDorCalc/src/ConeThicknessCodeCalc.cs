/*
 * Computes the required cone thickness for internal pressure from the cone's corroded large
 * diameter, half apex angle, allowable stress and joint efficiency, then flags the cone when its
 * thickness falls short. CalcPressureThickness must run first, or the check finds no value to
 * compare against.
 */
namespace ValmeDor.Calc
{
    using System;
    using ValmeDor.Calc.ShellTubeParts;

    public class ConeThicknessCodeCalc
    {
        public Cone Cone { get; set; }

        public double? InternalPressureThickness { get; private set; }

        public double? D { get; private set; }

        public void CalcPressureThickness()
        {
            var dt = Cone.LargeInsideDiameter + (2 * Cone.CorrosionAllowanceForCodeCalcs);

            D = dt;

            var numerator = Cone.DesignPressWithStaticHead * D;
            // The angle is converted from degrees to radians. For example, P=100, D=40, a 30° half
            // angle, S=20000 and E=1 give 4000/(1.732×19940)≈0.116, plus the corrosion allowance.
            var denominater =
                (2 * OptimizerMath.Cos(Cone.HalfApexAngleDegrees * Math.PI / 180)) *
                ((Cone.AllowableStressDesign * Cone.JointEfficiencyLong) -
                 (0.6 * Cone.DesignPressWithStaticHead));
            InternalPressureThickness = (numerator / denominater) + Cone.CorrosionAllowanceForCodeCalcs;
        }

        public void CheckForDeficiencies()
        {
            if (Cone.Thickness < InternalPressureThickness &&
                Cone.Thickness.HasValue &&
                InternalPressureThickness.HasValue)
            {
                Cone.Messages.Code.Add($"{Cone.Name} thickness is insufficient.");
            }
        }
    }
}
