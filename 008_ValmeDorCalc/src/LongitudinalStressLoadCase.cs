/*
 * Builds two fixed sets of longitudinal stress load cases. Each case combines a pressure type, a
 * liquid weight state, one wind or seismic loading and a corroded or new flag, and has a list to
 * hold its computed results. GetPVEDefaultCases and GetDefaultLoadCases each return twelve cases
 * in a newly built list, so a caller can add results or edit cases without affecting another
 * caller's copy. No case sets both wind and seismic loading; the one not named keeps its enum
 * default. Neither list sets IsPressureStressCorroded, so it stays true in every returned case.
 */
using System.Collections.Generic;

namespace ValmeDor.Calc {
    /// <summary>
    /// One load case. Its flags and load types say which loads to combine, and Results gathers the
    /// outcomes, each of which can record the location it belongs to.
    /// </summary>
    public class LongitudinalStressLoadCase {

        /// <summary>
        /// Marks the case as corroded or new. The default list mixes both states freely, while the
        /// PVE list has only two uncorroded cases: internal pressure with wind, one empty and one
        /// operating.
        /// </summary>
        public bool IsCorroded { get; set; }
        /// <summary>
        /// Only Empty and Operating appear in the shown lists.
        /// </summary>
        public WeightLoadTypes LiquidLoadType { get; set; }
        /// <summary>
        /// In both lists every ExternalPressure case uses operating weight and is corroded.
        /// </summary>
        public PressureLoadTypes PressureLoadType { get; set; }
        /// <summary>
        /// Seismic cases set this to BendingAndVerticalForce or VerticalForceOnly; wind cases leave
        /// it at the enum default.
        /// </summary>
        public LoadTypes SeismicLoadType { get; set; }
        /// <summary>
        /// Wind cases set this to BendingAndVerticalForce or VerticalForceOnly; seismic cases leave
        /// it at the enum default.
        /// </summary>
        public LoadTypes WindLoadType { get; set; }
        /// <summary>
        /// Defaults to true and neither factory method sets it, so it stays true even in cases
        /// where IsCorroded is false.
        /// </summary>
        public bool IsPressureStressCorroded { get; set; } = true;

        /// <summary>
        /// Returns twelve corroded-by-default cases in this order: the four unpressurized cases
        /// (empty and operating, each with wind and with seismic); then internal and external
        /// pressure with operating weight, each with wind and with seismic; then two new
        /// internal-pressure wind cases, one empty and one operating; then two corroded
        /// vertical-force-only cases, internal pressure with seismic and external pressure with
        /// wind.
        /// </summary>
        public static List<LongitudinalStressLoadCase> GetPVEDefaultCases() {
            // Each call builds a new list and new case objects, so every caller gets cases whose
            // Results lists start empty.
            return new List<LongitudinalStressLoadCase>() {
                new LongitudinalStressLoadCase() {
                    // Every case sets PressureLoadType explicitly, even when the value is None.
                    // Every case also sets LiquidLoadType, IsCorroded, and exactly one of the wind
                    // or seismic types.
                    PressureLoadType = PressureLoadTypes.None,
                    LiquidLoadType = WeightLoadTypes.Empty,
                    WindLoadType = LoadTypes.BendingAndVerticalForce,//bending + v force
                    IsCorroded = true,
                },
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.None,
                    LiquidLoadType = WeightLoadTypes.Empty,
                    SeismicLoadType = LoadTypes.BendingAndVerticalForce,//bending + v force
                    IsCorroded = true,
                },
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.None,
                    LiquidLoadType = WeightLoadTypes.Operating,
                    WindLoadType = LoadTypes.BendingAndVerticalForce,//bending + v force
                    IsCorroded = true,
                },
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.None,
                    LiquidLoadType = WeightLoadTypes.Operating,
                    SeismicLoadType = LoadTypes.BendingAndVerticalForce,//bending + v force
                    IsCorroded = true,
                },
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.InternalPressure,
                    LiquidLoadType = WeightLoadTypes.Operating,
                    WindLoadType = LoadTypes.BendingAndVerticalForce,
                    IsCorroded = true,
                },
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.InternalPressure,
                    LiquidLoadType = WeightLoadTypes.Operating,
                    SeismicLoadType = LoadTypes.BendingAndVerticalForce,
                    IsCorroded = true,
                },                
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.ExternalPressure,
                    LiquidLoadType = WeightLoadTypes.Operating,
                    WindLoadType = LoadTypes.BendingAndVerticalForce,
                    IsCorroded = true,
                },
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.ExternalPressure,
                    LiquidLoadType = WeightLoadTypes.Operating,
                    SeismicLoadType = LoadTypes.BendingAndVerticalForce,
                    IsCorroded = true,
                },                
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.InternalPressure,
                    LiquidLoadType = WeightLoadTypes.Empty,
                    WindLoadType = LoadTypes.BendingAndVerticalForce,//bending + v force
                    IsCorroded = false,
                },
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.InternalPressure,
                    LiquidLoadType = WeightLoadTypes.Operating,
                    WindLoadType = LoadTypes.BendingAndVerticalForce,
                    IsCorroded = false,
                },
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.InternalPressure,
                    LiquidLoadType = WeightLoadTypes.Operating,
                    SeismicLoadType = LoadTypes.VerticalForceOnly,//v force
                    IsCorroded = true,
                },
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.ExternalPressure,
                    LiquidLoadType = WeightLoadTypes.Operating,
                    WindLoadType = LoadTypes.VerticalForceOnly,//v force
                    IsCorroded = true,
                },
            };
        }

        /// <summary>
        /// Returns twelve cases that put more weight on new-state variants than the PVE set.
        /// Unpressurized empty cases come in new and corroded pairs for wind and for seismic, and
        /// unpressurized operating cases appear only as new. Internal pressure with operating
        /// weight comes in new and corroded pairs for wind and for seismic. The two
        /// vertical-force-only cases are both seismic and corroded, one with internal pressure and
        /// one with external.
        /// </summary>
        public static List<LongitudinalStressLoadCase> GetDefaultLoadCases() {

            // Unlike the PVE list, this list has no external-pressure case with bending; external
            // pressure appears only with the seismic vertical force.
            return new List<LongitudinalStressLoadCase>() {
                new LongitudinalStressLoadCase() {
                    // Where a combination is checked in both states, the new case comes first and
                    // the corroded case follows it.
                    PressureLoadType = PressureLoadTypes.None,
                    LiquidLoadType = WeightLoadTypes.Empty,
                    WindLoadType = LoadTypes.BendingAndVerticalForce,//bending + v force
                    IsCorroded = false,
                },
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.None,
                    LiquidLoadType = WeightLoadTypes.Empty,
                    WindLoadType = LoadTypes.BendingAndVerticalForce,//bending + v force
                    IsCorroded = true,
                },
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.None,
                    LiquidLoadType = WeightLoadTypes.Empty,
                    SeismicLoadType = LoadTypes.BendingAndVerticalForce,//bending + v force
                    IsCorroded = false,
                },
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.None,
                    LiquidLoadType = WeightLoadTypes.Empty,
                    SeismicLoadType = LoadTypes.BendingAndVerticalForce,//bending + v force
                    IsCorroded = true,
                },
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.None,
                    LiquidLoadType = WeightLoadTypes.Operating,
                    WindLoadType = LoadTypes.BendingAndVerticalForce,//bending + v force
                    IsCorroded = false,
                },
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.None,
                    LiquidLoadType = WeightLoadTypes.Operating,
                    SeismicLoadType = LoadTypes.BendingAndVerticalForce,//bending + v force
                    IsCorroded = false,
                },
                //InternalPressure with wind bending
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.InternalPressure,
                    LiquidLoadType = WeightLoadTypes.Operating,
                    WindLoadType = LoadTypes.BendingAndVerticalForce,
                    IsCorroded = false,
                },
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.InternalPressure,
                    LiquidLoadType = WeightLoadTypes.Operating,
                    WindLoadType = LoadTypes.BendingAndVerticalForce,
                    IsCorroded = true,
                },
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.InternalPressure,
                    LiquidLoadType = WeightLoadTypes.Operating,
                    SeismicLoadType = LoadTypes.BendingAndVerticalForce,
                    IsCorroded = false,
                },
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.InternalPressure,
                    LiquidLoadType = WeightLoadTypes.Operating,
                    SeismicLoadType = LoadTypes.BendingAndVerticalForce,
                    IsCorroded = true,
                },
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.InternalPressure,
                    LiquidLoadType = WeightLoadTypes.Operating,
                    SeismicLoadType = LoadTypes.VerticalForceOnly,//v force
                    IsCorroded = true,
                },
                new LongitudinalStressLoadCase() {
                    PressureLoadType = PressureLoadTypes.ExternalPressure,
                    LiquidLoadType = WeightLoadTypes.Operating,
                    SeismicLoadType = LoadTypes.VerticalForceOnly,//v force
                    IsCorroded = true,
                },
            };
        }

        /// <summary>
        /// Get-only and created empty with each case. Callers add results to this list rather than
        /// replacing it, and the factory methods leave it empty.
        /// </summary>
        public List<LongitudinalStressLoadCaseResult> Results { get; } = new List<LongitudinalStressLoadCaseResult>();
    }
}
