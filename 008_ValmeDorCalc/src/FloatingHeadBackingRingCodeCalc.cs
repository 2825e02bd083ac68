/*
 * Computes backing ring thickness from bolt load W as two separate results, t_shear and t_bending,
 * both set by CalculateThickness. Geometry comes from FloatingHeadBackingRing through
 * expression-bodied properties re-read on every access, so the ring and W must be set before
 * calling.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;
using System;

namespace ValmeDor.Calc
{
    public class FloatingHeadBackingRingCodeCalc
    {
        public FloatingHeadBackingRing FloatingHeadBackingRing { get; set; }

        public double? W { get; set; }
        public double? C => FloatingHeadBackingRing.BoltCircle; //Cbr
        public double? A => FloatingHeadBackingRing.OutsideDiameter; //ABR
        public double? B => FloatingHeadBackingRing.TubesheetOutsideDiameter + 0.0625; //GBZ

        /// <summary>
        /// K exceeds 1 when the outside diameter is larger than B; at K equal to 1, Y divides by
        /// zero, and K.Value throws when A or B is null.
        /// </summary>
        public double? K => A / B;

        public double? Y => 1 / (K - 1) * (0.66845 + 5.7169 * (K * K * Math.Log10(K.Value) / (K * K - 1)));//Fig1.1

        public double? H => (C - B) / 2;
        public double? Z => FloatingHeadBackingRing.TubesheetOutsideDiameter;

        public double? t_bending { get; private set; }
        public double? t_shear { get; private set; }
        public double? S => FloatingHeadBackingRing.AllowableStressDesign;
        public double? Ss => S * 0.8;

        public double? t_min { get; set; } = 1;



        public double? M { get; private set; }
        public bool IsMomentDoubled { get; private set; }

        public bool IsRingSplit { get; set; } = true;

        public void CalculateThickness()
        {
            // Doubling applies only to a split TEMA_B ring; every other type keeps the single
            // moment.
            IsMomentDoubled = false;
            if (FloatingHeadBackingRing.FloatingHeadBackingRingType == FloatingHeadBackingRingType.Z)
            {
                IsMomentDoubled = false;
            }
            if (FloatingHeadBackingRing.FloatingHeadBackingRingType == FloatingHeadBackingRingType.TEMA_B && IsRingSplit)
            {
                IsMomentDoubled = true;
            }
            // Shear thickness never drops below t_min.
            t_shear = OptimizerMath.Max(W / (Math.PI * Z * Ss), t_min);
            M = W / B * H;
            double multip = IsMomentDoubled ? 2 : 1;
            t_bending = OptimizerMath.Sqrt(multip * M * Y / S);

        }
    }
}
