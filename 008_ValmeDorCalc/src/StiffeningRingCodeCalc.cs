/*
 * Checks whether a stiffening ring has enough moment of inertia for external pressure, counting a
 * strip of the cylinder shell with it. Calc_t_Req and Calculate both use
 * cylinder_min_thickness_calc. Calc_t_Req gives it Ls and Do and reads back t. Calculate reads its
 * pressure P. Calculate builds the actual inertia of the combined section, then feeds B_req to
 * ring_A_calc to get A and the required inertia, which IsRingOkay compares.
 */
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc
{
    public class StiffeningRingCodeCalc
    {
        public double? FilletWeldSize { get; set; } = 0.25;
        public double? LengthOfIndividualWeldSegments { get; set; } = 3;
        public double? SpacingBetweenToesOfWeldSegments { get; set; } = 1.5;
        public double? DistanceToPreviousSupport { get; set; }
        public double? DistanceFromPreviousSupport { get; set; }
        public double? VesselCorrosionAllowanceAtWeldLocation { get; set; } = 0;
        public double? VesselThicknessAtWeldLocationNew { get; set; }
        public double? StiffenerThicknessAtWeldLocation { get; set; }
        /// <summary>
        /// Averages the two support distances, e.g. 40 and 60 give 50. If either is null, Ls is
        /// null, and so is every result that uses it.
        /// </summary>
        public double? Ls => 0.5 * (DistanceFromPreviousSupport + DistanceToPreviousSupport);
        public ShellTubeParts.Cylinder Cylinder { get; set; }
        public StiffeningRingGroup StiffeningRingGroup { get; set; }
        public double? Do => Cylinder.OutsideDiameter;
        public double? t_shell => Cylinder.Thickness - Cylinder.CorrosionAllowanceForCodeCalcs;
        public double? t_req { get; private set; }
        public ExternalPressureCodeCalc ring_A_calc { get; } = new ExternalPressureCodeCalc()
        {
            PerformDeficiencyCheck = false
        };
        public ExternalPressureCodeCalc cylinder_min_thickness_calc { get; } = new ExternalPressureCodeCalc()
        {
            PerformDeficiencyCheck = false
        };
        public double? A { get; private set; }
        public double? B_req { get; private set; }
        public double? EffectiveLengthOfShell { get; private set; }
        public double? RingCentroid { get; private set; }
        public double? ShellCentroid { get; private set; }
        public double? RingPlusShellCentroid { get; private set; }
        public double? RingDistanceToCentroid { get; private set; }
        public double? RingArea_As { get; private set; }
        public double? RingInertia { get; private set; }
        public double? ShellDistanceToCentroid { get; private set; }
        public double? ShellArea { get; private set; }
        public double? ShellInertia { get; private set; }
        public double? ShellDistanceFromCombinedCentroid { get; private set; }
        public double? RingDistanceFromCombinedCentroid { get; private set; }
        public double? I_s_prime_required_inertia { get; private set; }
        public double? I_prime_actual_inertia { get; private set; }
        /// <summary>
        /// Is false, not null, when either inertia is null, because lifted comparisons on nullable
        /// doubles return false.
        /// </summary>
        public bool IsRingOkay => I_prime_actual_inertia >= I_s_prime_required_inertia;
        public void Calc_t_Req()
        {
            cylinder_min_thickness_calc.L = Ls;
            cylinder_min_thickness_calc.Do = Do;
            cylinder_min_thickness_calc.Run_t_Required_Calcs(Cylinder);
            t_req = cylinder_min_thickness_calc.t;
        }
        public void Calculate()
        {
            double k;
            k = 1.1;//Section 4.9.4.4
            // Sets the width of shell counted with the ring. Do 30 and t_shell 0.5 give 1.1 ×
            // sqrt(29.5 × 0.5) ≈ 4.22.
            EffectiveLengthOfShell = k * OptimizerMath.Sqrt((Do - t_shell) * t_shell);
            ShellCentroid = t_shell / 2;//4.9.4.4
            // Centroids are measured from the shell face opposite the ring, so the ring's centroid
            // lies half its depth beyond the full shell thickness.
            RingCentroid = 0.5 * StiffeningRingGroup.RingDepth + t_shell;//4.9.4.4
            RingArea_As = StiffeningRingGroup.RingDepth * StiffeningRingGroup.RingThickness;//4.9.4.4
            ShellArea = EffectiveLengthOfShell * t_shell;//4.9.4.4
            k = 1.1;//Section 4.9.4.4
            EffectiveLengthOfShell = k * OptimizerMath.Sqrt((Cylinder.OutsideDiameter - t_shell) * t_shell);
            // Takes the area-weighted centroid. A shell area of 2.11 at 0.25 and a ring area of 3
            // × 0.5 = 1.5 at 2.0 give (0.53 + 3.0) / 3.61 ≈ 0.98.
            RingPlusShellCentroid = (ShellArea * ShellCentroid + RingCentroid * RingArea_As) / (ShellArea + RingArea_As);
            ShellInertia = EffectiveLengthOfShell * t_shell.Cube() / 12;//4.9.4.4
            RingInertia = StiffeningRingGroup.RingThickness * StiffeningRingGroup.RingDepth.Cube() / 12;//4.9.4.4
            ShellDistanceFromCombinedCentroid = RingPlusShellCentroid - ShellCentroid;
            RingDistanceFromCombinedCentroid = RingPlusShellCentroid - RingCentroid;
            // Applies the parallel-axis sum: each part's own inertia plus its area times its
            // squared offset from the combined centroid. Because the offsets are squared, their
            // signs from the two lines above do not matter.
            I_prime_actual_inertia = (ShellInertia + ShellArea * ShellDistanceFromCombinedCentroid.Square()) + (RingInertia + RingArea_As * RingDistanceFromCombinedCentroid.Square());//4.9.4.7
            k = 0.75;
            // Spreads the ring area over Ls as extra equivalent shell thickness. P is read from
            // cylinder_min_thickness_calc, so it has to hold a value before this runs.
            B_req = k * (cylinder_min_thickness_calc.P * Do) / (t_shell + (RingArea_As / Ls));//4.9.4.5
            ring_A_calc.B = B_req;
            ring_A_calc.Run_A_Required_Calcs(StiffeningRingGroup);
            A = ring_A_calc.A;
            I_s_prime_required_inertia = Do.Square() * Ls * (t_shell + (RingArea_As / Ls)) * A / 10.9;//4.9.4.6
        }
    }
}
