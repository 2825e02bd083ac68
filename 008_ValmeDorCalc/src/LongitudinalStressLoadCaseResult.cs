/*
 * Holds the longitudinal stress outcome for one load case at one location. It keeps the computed
 * tensile and compressive stresses with their allowables, the ratio of each stress to its
 * allowable, and two running sums that the Add methods build up. One sum assumes tension-side
 * bending and the other compression-side bending.
 */
namespace ValmeDor.Calc {
    public class LongitudinalStressLoadCaseResult {

        public double? TensileStress { get; set; }

        public double? AllowableTensileStress { get; set; }

        public double? CompressiveStress { get; set; }

        public double? AllowableCompressiveStress { get; set; }

        /// <summary>
        /// Uses the stress magnitude, so a tensile stress of -12 against an allowable of 20 gives
        /// 0.6. Returns null if either value is missing.
        /// </summary>
        public double? TensionStressRatio {
            get {
                double? t = OptimizerMath.Abs(this.TensileStress);
                if (!t.HasValue) return null;
                double? tAllow = this.AllowableTensileStress;
                if (!tAllow.HasValue) return null;
                return t.Value / tAllow.Value;
            }
        }

        /// <summary>
        /// Follows the same rule as TensionStressRatio, applied to the compressive stress and its
        /// allowable.
        /// </summary>
        public double? CompressionStressRatio {
            get {
                double? c = OptimizerMath.Abs(this.CompressiveStress);
                if (!c.HasValue) return null;
                double? cAllow = this.AllowableCompressiveStress;
                if (!cAllow.HasValue) return null;
                return c.Value / cAllow.Value;
            }
        }

        public LongitudinalStressLocation Location { get; set; }

        /// <summary>
        /// Starts at 0.0 so the Add methods can accumulate into it. If it is set to null, later
        /// additions leave it null.
        /// </summary>
        public double? StressWithTensionBending { get; set; } = 0.0;

        public double? StressWithCompressiveBending { get; set; } = 0.0;

        public void AddStress(double? value) {
            if (!value.HasValue) return;
            double temp = value.Value;
            StressWithCompressiveBending += temp;
            StressWithTensionBending += temp;
        }

        /// <summary>
        /// Bending moves the two sums in opposite directions. Starting from 0, AddStress(5) then
        /// AddMomentStress(3) leaves 8 with tension bending and 2 with compressive bending. A null
        /// input is ignored.
        /// </summary>
        public void AddMomentStress(double? value) {
            if (!value.HasValue) return;
            double temp = value.Value;
            StressWithCompressiveBending -= temp;
            StressWithTensionBending += temp;
        }

        public void AddVerticalForceStress(double? value) {
            if (!value.HasValue) return;
            double temp = value.Value;
            StressWithCompressiveBending += temp;
            StressWithTensionBending += temp;
        }
    }
}
