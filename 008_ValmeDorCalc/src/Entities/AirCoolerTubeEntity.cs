/*
 * Exposes the tube data of an air cooler as nullable named values, and lists the bundle-assembly
 * operations whose labor and condition formulas refer to those names. Each value reads the Tubes
 * part, the air cooler and its bundle, the P-number factor group or the TubeInsert field through
 * null-conditional access. A missing source therefore gives null, or false for the comparison
 * flags. DefaultOperations builds eight operations, each bound to a fresh AirCoolerTubeEntity.
 * Five of them only apply when their condition formula holds.
 */
using ValmeDor.Calc.AirCoolerParts;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.Parts.Common;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace ValmeDor.Calc.Entities
{
    public class AirCoolerTubeEntity : AirCoolerPartEntity<Tubes>
    {
        /// <summary>
        /// Optional insert data; when it is not set, tube_insert_count reports 0 rather than null.
        /// </summary>
        internal TubeInsert TubeInsert;

        public override string GetSingleEntityDescription()
        {
            // Appends the per-bundle qualifier to the base description, because the counts of the
            // underlying part are per bundle.
            return GetDescription() + " for one bundle";
        }

        public override string TypeID
        {
            get { return "tubes"; }
        }

        public override string ToString()
        {
            return "Tubes";
        }

        [Length]
        [Display(Description = "The outside diameter of the tubes.")]
        internal double? tube_outside_diameter
        {
            get { return Part?.OutsideDiameter; }
        }
        [Length]
        [Display(Description = "The average thickness of the tubes.")]
        internal double? tube_average_thickness
        {
            get { return Part?.AverageBareThicknessNew; }
        }
        [Length]
        [Display(Description = "The straight lenght of the tubes.")]
        internal double? tube_straight_length
        {
            get { return Part?.StraightLength; }
        }
        [Display(Description = "The number of tubes required to construct one bundle.")]
        internal int? tube_count_per_bundle
        {
            get { return Part?.TubesheetHoleCount; }
        }
        [Display(Description = "The total number of tubes to construct all the bundles.")]
        internal int? total_tube_count
        {
            // Null if either factor is null; for example 120 tubes per bundle times 4 bundles
            // gives 480.
            get { return tube_count_per_bundle*bundle_count; }
        }
        [Display(Description = "The total number of tube-to-tubesheet joints to construct all the bundles.")]
        internal int? total_tube_joint_count
        {
            // Scales the joint count of one bundle to all bundles, using the same bundle_count as
            // total_tube_count.
            get { return Part?.JointCountPerBundle*bundle_count; }
        }
        [Display(Description = "The total number of bundles that are constructed with the tubes.")]
        internal int? bundle_count
        {
            // Exchanger count times bundles per bay, for example 2 × 3 = 6; null when the air
            // cooler, its bundle or either count is missing.
            get { return AirCooler?.ExchCount*AirCooler?.Bundle?.BundlesPerBay; }
        }
        [Display(Description = "Specifies if the tube-to-tubesheet joint is seal welded.")]
        internal bool? is_tube_seal_welded
        {
            // Comparing a null JointType with an enum value yields false, so this flag is false
            // rather than null when Part is missing.
            get { return Part?.JointType == TubeJointType.SealWeldAndExpand; }
        }
        [Display(Description = "Specifies if the tube-to-tubesheet joint is strength welded.")]
        internal bool? is_tube_strength_welded
        {
            // Either strength-weld joint type counts; none of these types matches the seal-weld
            // test, so at most one of the two weld flags is true.
            get { return Part?.JointType == TubeJointType.StrengthWeldAndExpand || Part?.JointType == TubeJointType.StrengthWeldOnly; }
        }
        [Dimensionless]
        [Display(Description = "The factor used to adjust welding rate based on the P-number of the tubes.")]
        internal double? tube_welding_factor
        {
            get { return PFactorGroup?.TubeWeldingFactor; }
        }
        [Dimensionless]
        [Display(Description = "The factor used to adjust the drilling rate based on the P-number of the material.")]
        internal double? tubesheet_drilling_factor
        {
            get { return PFactorGroup?.DrillingFactor; }
        }
        [Dimensionless]
        [Display(Description = "The factor used to adjust the machining rate based on the P-number of the material.")]
        internal double? tube_rolling_factor
        {
            get { return PFactorGroup?.TubeRollingFactor; }
        }
        [Display(Description = "The quantity of tube inserts.  For u-tubes the value is half the number of tube holes in the tubesheet.")]
        internal int? tube_insert_count
        {
            // The ?? 0 keeps the value non-null, so the install_tube_inserts condition simply
            // evaluates false when there are no inserts.
            get { return TubeInsert?.InsertCount ?? 0; }
        }
        [Display(Description = "Specifies if a mock-up of the tube-to-tubesheet joint is required.")]
        internal bool? is_mockup_included
        {
            get { return Part?.MockupTubeToTubesheetJoint; }
        }
        [Display(Description = "Specifies if the tube-to-tubesheet joint is shear load tested per Appendix A")]
        internal bool? is_tube_joint_load_tested
        {
            get { return Part?.ShearLoadTestTubeToTubesheetJoint; }
        }
        [Display(Description = "Specifies if tube type is plain")]
        internal bool? is_plain_tube
        {
            // Like the weld flags, these type checks give false, not null, when Part is missing.
            get { return Part?.Type == TubeType.Plain; }
        }
        [Display(Description = "Specifies if tube type is low-fin")]
        internal bool? is_low_fin_tube
        {
            get { return Part?.Type == TubeType.LowFin; }
        }
        [Display(Description = "Specifies if tube type is high-fin")]
        internal bool? is_high_fin_tube
        {
            get { return Part?.Type == TubeType.HighFin; }
        }

        internal override List<Operation> DefaultOperations
        {
            get
            {
                // A new list and new entities are built on every read. The mock-up, shear test,
                // insert and weld operations are gated by ConditionFormula, and the two weld
                // operations are mutually exclusive through their flags.
                return new List<Operation>
                {
                    new Operation
                    {
                        // With 480 joints, 480 tubes, factors of 1.0 and a 1.0 diameter, rolling
                        // is 480×0.0035+2 = 3.68. Cleaning is 0.012×480+2 = 7.76, installing is
                        // 1+0.06×480 = 29.8, strength welding is 0.11×1.1×480+1 = 59.08 and seal
                        // welding is 0.088×480+1 = 43.24.
                        Id = "tube_rolling",
                        Category = "Bundle Assembly",
                        Description = "Tube Rolling",
                        LaborFormula = "total_tube_joint_count*tube_rolling_factor*0.0035+2",
                        Entity = new AirCoolerTubeEntity()
                    },
                    new Operation
                    {
                        Id = "tube_mockup",
                        Category = "Bundle Assembly",
                        Description = "Mock-up tube-to-tubesheet joint",
                        LaborFormula = "30*tube_welding_factor",
                        ConditionFormula = "is_mockup_included",
                        Entity = new AirCoolerTubeEntity()
                    },
                    new Operation
                    {
                        Id = "shear_test",
                        Category = "Bundle Assembly",
                        Description = "Shear load test tube-to-tubesheet joint",
                        LaborFormula = "20",
                        ConditionFormula = "is_tube_joint_load_tested",
                        Entity = new AirCoolerTubeEntity()
                    },
                    new Operation
                    {
                        Id = "tube_cleaning",
                        Category = "Bundle Assembly",
                        Description = "Clean Tubes",
                        LaborFormula = "0.012*total_tube_joint_count+2",
                        Entity = new AirCoolerTubeEntity()
                    },
                    new Operation
                    {
                        Id = "install_tubes",
                        Category = "Bundle Assembly",
                        Description = "Install Tubes",
                        LaborFormula = "1+0.06*total_tube_count",
                        Entity = new AirCoolerTubeEntity()
                    },
                    new Operation
                    {
                        Id = "install_tube_inserts",
                        Category = "Bundle Assembly",
                        Description = "Install Tube Inserts",
                        LaborFormula = "tube_insert_count*0.07+1",
                        ConditionFormula = "tube_insert_count > 0",
                        Entity = new AirCoolerTubeEntity()
                    },
                    new Operation
                    {
                        Id = "strength_weld_tubes",
                        Category = "Bundle Assembly",
                        Description = "Strength Weld Tube to Tubesheet",
                        LaborFormula = "0.11*(tube_outside_diameter*tube_welding_factor+0.1)*total_tube_joint_count+1",
                        ConditionFormula = "is_tube_strength_welded",
                        Entity = new AirCoolerTubeEntity()
                    },
                    new Operation
                    {
                        Id = "seal_weld_tubes",
                        Category = "Bundle Assembly",
                        Description = "Seal Weld Tube to Tubesheet",
                        LaborFormula = "0.08*(tube_outside_diameter*tube_welding_factor+0.1)*total_tube_joint_count+1",
                        ConditionFormula = "is_tube_seal_welded", 
                        Entity = new AirCoolerTubeEntity()
                    }
                };
            }

        }
    }
}
