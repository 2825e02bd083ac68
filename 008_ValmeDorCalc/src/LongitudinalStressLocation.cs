/*
 * Holds the per-location data for a longitudinal stress check on one part: position, wind and
 * seismic loads, shears and moments, weights, section properties, pressure and weight stresses,
 * and allowables. Most values are nullable and come in paired New and Cor forms. Most properties
 * are plain setters filled outside this class. The class itself derives only the seam dimensions,
 * from a Cylinder or EllipticalHead, and the compressive allowables. Each compressive allowable is
 * read on demand from its ExternalPressureCodeCalc, so it reflects whatever B that calc holds at
 * the moment of reading.
 */
namespace ValmeDor.Calc {
    using ValmeDor.Calc.ShellTubeParts;
    using System.Linq;

    //Controls the data associated with a specific location on an element that is having longitudinal stress calculations done
    public class LongitudinalStressLocation {
        public int Index { get; set; }
        public Part ElementPart { get; set; }
        public Part OtherPartWeldedToElement { get; set; }
        public double? ElementStartDistance { get; set; }
        public double? ElementDistanceToSupport { get; set; }
        public double? ElementWindHeight { get; set; }
        public double? ElementWindPressure { get; set; }
        public double? ElementWindArea { get; set; }
        public double? ElementWindLoad { get; set; }
        public double? CumulativeWindShear { get; set; }
        public double? WindBendingMoment { get; set; }
        public double? LongStressSeismicBendingOperatingCor { get; set; }
        public double? LongStressSeismicBendingEmptyCor { get; set; }
        public double? LongStressSeismicVerticalForceOperatingCor { get; set; }
        public double? LongStressSeismicVerticalForceEmptyCor { get; set; }
        public double? LongStressSeismicBendingOperatingNew { get; set; }
        public double? LongStressSeismicBendingEmptyNew { get; set; }
        public double? LongStressSeismicVerticalForceOperatingNew { get; set; }
        public double? LongStressSeismicVerticalForceEmptyNew { get; set; }
        /// <summary>
        /// Wind bending stress is kept only for the operating weight state, while the seismic
        /// bending and vertical-force stresses also have empty variants.
        /// </summary>
        public double? LongStressWindBendingOperatingCor { get; set; }
        public double? LongStressWindBendingOperatingNew { get; set; }
        public double? ElementSeismicHeight { get; set; }
        public double? ElementSeismicLoadOperatingNew { get; set; }
        public double? ElementSeismicLoadEmptyNew { get; set; }
        public double? ElementSeismicLoadOperatingCor { get; set; }
        public double? ElementSeismicLoadEmptyCor { get; set; }
        public double? ElementSeismicVerticalForceOperatingNew { get; set; }
        public double? ElementSeismicVerticalForceEmptyNew { get; set; }
        public double? ElementSeismicVerticalForceOperatingCor { get; set; }
        public double? ElementSeismicVerticalForceEmptyCor { get; set; }
        public double? CumulativeSeismicShearOperatingNew { get; set; }
        public double? CumulativeSeismicShearEmptyNew { get; set; }
        public double? CumulativeSeismicShearOperatingCor { get; set; }
        public double? CumulativeSeismicShearEmptyCor { get; set; }
        public double? SeismicBendingMomentOperatingNew { get; set; }
        public double? SeismicBendingMomentEmptyNew { get; set; }
        public double? SeismicBendingMomentOperatingCor { get; set; }
        public double? SeismicBendingMomentEmptyCor { get; set; }
        /// <summary>
        /// Empty and operating weights are kept both per element and cumulatively, each in new and
        /// corroded forms.
        /// </summary>
        public double? TotalElementEmptyWeightCor { get; set; }
        public double? CumulativeEmptyWeightCor { get; set; }
        public double? TotalElementEmptyWeightNew { get; set; }
        public double? CumulativeEmptyWeightNew { get; set; }
        public double? TotalElementOperatingWeightNew { get; set; }
        public double? CumulativeOperatingWeightNew { get; set; }
        public double? TotalElementEccentricMoment { get; set; }
        public double? CumulativeAttachmentOffsetMoment { get; set; }
        public double? TotalElementOperatingWeightCor { get; set; }
        public double? CumulativeOperatingWeightCor { get; set; }
        public double? MetalAreaNew { get; set; }
        public double? MetalAreaCor { get; set; }
        public double? SectionModulusNew { get; set; }
        public double? SectionModulusCor { get; set; }
        /// <summary>
        /// CalculateDimensions fills the four seam values. The New values describe the wall as
        /// built, and the Cor values describe it after the corrosion allowance is removed.
        /// </summary>
        public double? Seam_Di_New { get; set; }
        public double? Seam_Di_Cor { get; set; }
        public double? Seam_t_New { get; set; }
        public double? Seam_t_Cor { get; set; }
        public double? LongStressInternalPressureNew { get; set; }
        public double? LongStressExternalPressureNew { get; set; }
        public double? LongStressInternalPressureCor { get; set; }
        public double? LongStressExternalPressureCor { get; set; }
        public double? LongStressWeightEmptyNew { get; set; }
        public double? LongStressWeightEmptyCor { get; set; }
        public double? LongStressWeightOperatingNew { get; set; }
        public double? LongStressWeightOperatingCor { get; set; }
        public double? LongStressWeightMomentEmptyCor { get; set; }
        public double? LongStressWeightMomentEmptyNew { get; set; }
        public double? LongStressWeightMomentOperatingCor { get; set; }
        public double? LongStressWeightMomentOperatingNew { get; set; }

        //at design temp;
        public double? TensileAllowableStressAtDesignTemp { get; set; }
        //WRC537 internal calcs for compressive allowable stress at design temp
        public ExternalPressureCodeCalc CompressiveAllowableStressAtDesignTempCalc { get; } = new ExternalPressureCodeCalc();

        /// <summary>
        /// When both values are present, this is the lower of the calc's B and the tensile
        /// allowable at design temperature, so the compressive allowable never exceeds the tensile
        /// one.
        /// </summary>
        public double? CompressiveAllowableStressAtDesignTemp {
            get {    
                return OptimizerMath.Min(this.CompressiveAllowableStressAtDesignTempCalc.B, this.TensileAllowableStressAtDesignTemp);
            }
        }

        //at vacuum temp
        public double? TensileAllowableStressAtVacuumTemp { get; set; }
        //WRC537 internal calcs for compressive allowable stress at vacuum temp
        public ExternalPressureCodeCalc CompressiveAllowableStressAtVacuumTempCalc { get; } = new ExternalPressureCodeCalc();

        /// <summary>
        /// Applies the same lower-of-two rule as at design temperature, using the
        /// vacuum-temperature calc and tensile allowable.
        /// </summary>
        public double? CompressiveAllowableStressAtVacuumTemp {
            get {
                return OptimizerMath.Min(this.CompressiveAllowableStressAtVacuumTempCalc.B, this.TensileAllowableStressAtVacuumTemp);
            }
        }

        //at ambient temp
        public double? TensileAllowableStressAtAmbientTemp { get; set; }
        //WRC537 internal calcs for compressive allowable stress at ambient temp
        public ExternalPressureCodeCalc CompressiveAllowableStressAtAmbientTempCalc { get; } = new ExternalPressureCodeCalc();

        /// <summary>
        /// Applies the same lower-of-two rule, using the ambient-temperature calc and tensile
        /// allowable.
        /// </summary>
        public double? CompressiveAllowableStressAtAmbientTemp {
            get {
                return OptimizerMath.Min(this.CompressiveAllowableStressAtAmbientTempCalc.B, this.TensileAllowableStressAtAmbientTemp);
            }
        }

        public double? ElementOperatingWeightCor { get; set; }
        public double? ElementOperatingWeightNew { get; set; }
        public double? ElementOperatingLiquidWeightNew { get; set; }
        public double? ElementOperatingLiquidWeightCor { get; set; }
        public double? ElementOperatingLiquidCgHeight { get; set; }
        public double? ElementOperatingLiquidHeight { get; set; }
        public double? TensileJointEfficiency { get; set; }

        /// <summary>
        /// Sets the seam thickness and inside diameter from a Cylinder or an EllipticalHead. Any
        /// other part type leaves all four values unchanged, including values from an earlier call.
        /// Corrosion thins the wall by the allowance and widens the inside diameter by that
        /// allowance on both sides.
        /// </summary>
        public void CalculateDimensions(Part part) {

            if(part is Cylinder cyl) {
                // For example, a thickness of 0.5 with an allowance of 0.125 gives a Seam_t_Cor of
                // 0.375, and an inside diameter of 48 gives a Seam_Di_Cor of 48.25.
                this.Seam_t_Cor = cyl.Thickness - cyl.CorrosionAllowanceForCodeCalcs;
                this.Seam_t_New = cyl.Thickness;
                this.Seam_Di_New = cyl.InsideDiameter;
                this.Seam_Di_Cor = cyl.InsideDiameter + 2 * cyl.CorrosionAllowanceForCodeCalcs;
            }
            else if(part is EllipticalHead head) {
                // Heads use their minimum thickness and their inside corrosion allowance, applied
                // the same way as for cylinders.
                this.Seam_t_Cor = head.MinThickness - head.InsideCorrosionAllowanceForCodeCalcs;
                this.Seam_t_New = head.MinThickness;
                this.Seam_Di_New = head.InsideDiameter;
                this.Seam_Di_Cor = head.InsideDiameter + 2 * head.InsideCorrosionAllowanceForCodeCalcs;
            }
        }
    }
}
