/*
 * Exposes a shell-tube bundle's dimensions, counts and joint flags as snake_case properties, each
 * read through null-conditional chains from the Bundle, ShellTube and TubeWelds objects and the
 * P-factor groups. It also supplies a list of bundle assembly operations whose labor and condition
 * formulas are text that names those properties. A missing object shows up as null from most
 * properties, and as zero or a fixed boolean from the ones that use a default or a comparison.
 * Each Operation in the list carries its own new BundleEntity.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    /// <summary>
    /// Entity representing a bundle for a shell-tube heat exchanger.
    /// </summary>
    public class BundleEntity : Entity
    {
        /// <summary>
        /// Source of nearly every formula property; when it is null, the chained reads return null
        /// or their ?? default rather than throwing.
        /// </summary>
        internal ShellTubeBundleAssembly Bundle;
        /// <summary>
        /// Supplies only bundle_count and is_bundle_removable.
        /// </summary>
        internal ShellTube ShellTube;
        /// <summary>
        /// Read only by tube_weld_process_number.
        /// </summary>
        internal TubeWelds TubeWelds;
        /// <summary>
        /// Feeds baffle_welding_factor, while the tube factors read PFactorGroup, which is not
        /// declared in this class, so baffle and tube factors can differ.
        /// </summary>
        internal PFactorGroup BafflePFactorGroup;

        public override string ToString()
        {
            return "Bundle";
        }

        #region Formula Properties

        /// <summary>
        /// Reads the same Tubes.OutsideDiameter as tube_outside_diameter; the install_tubes and
        /// weld formulas use this name.
        /// </summary>
        [Length][Display(Description = "The outside diameter of the weld or part.")] 
        internal double? tube_diameter { get { return Bundle?.Tubes?.OutsideDiameter; } }
        
        /// <summary>
        /// Per-bundle joint count that drives rolling, cleaning and welding labor; tube_cleaning is
        /// 0.012*joints+2, so 500 joints give 8.
        /// </summary>
        [Display(Description = "The total quantity of tube to tubesheet joints for the tube bundle.")]
        internal int? tube_joint_count { get { return Bundle?.Tubes?.JointCountPerBundle; } }
        
        [Length][Display(Description = "The outside diameter of the tubes.")] 
        internal double? tube_outside_diameter { get { return Bundle?.Tubes?.OutsideDiameter; } }
        
        [Length][Display(Description = "The average thickness of the tubes.")] 
        internal double? tube_average_thickness { get { return Bundle?.Tubes?.AverageBareThicknessNew; } }
        
        /// <summary>
        /// run_tubes charges tube_count*(0.03+0.00006*length)+10: 300 tubes of length 240 give
        /// 300*0.0444+10=23.32.
        /// </summary>
        [Length][Display(Description = "The straight lenght of the tubes.")] 
        internal double? tube_straight_length { get { return Bundle?.Tubes?.StraightLength; } }
        
        [Display(Description = "The quantity of tubes.  The value equals the number of holes in the tubesheet.")]
        internal int? tube_count { get { return Bundle?.Tubes?.TubesheetHoleCount; } }
        
        [Weight][Display(Description = "The total weight of the tubes installed in the tube bundle.")]
        internal double? tube_total_weight { get { return Bundle?.Tubes?.WeightFinishedPerExch; } }
       
        /// <summary>
        /// ShellAssembly is read with a null check, so a Bundle that has no
        /// ShellAssembly returns null here.
        /// </summary>
        [Length][Display(Description = "The inside diameter of the shell or kettle port.")] 
        internal double? shell_inside_diameter { get { return Bundle?.ShellAssembly?.ShellInsideDiameter; } }
       
        /// <summary>
        /// The ?? 0 gives 0 instead of null when the front tubesheet is missing. In tube_rolling,
        /// ROUNDUP((t-0.5)/2.25,0) adds 0.001 per joint for each started 2.25 of thickness above
        /// 0.5: t=2.75 gives 1 step, or 0.0035 per joint, so 400 joints at factor 1 take
        /// 400*0.0035+2=3.4; t=3.0 gives 2 steps, or 0.0045.
        /// </summary>
        [Length][Display(Description = "The thickness of front tubesheet.")] 
        internal double? front_tubesheet_thickness { get { return Bundle?.FrontTubesheet?.Thickness ?? 0; } }
       
        /// <summary>
        /// Feeds tube_rolling_double_tubesheet, which uses the same rolling curve as the front
        /// tubesheet and whose condition also requires is_double_tubesheet.
        /// </summary>
        [Length][Display(Description = "The thickness of the inner double tubesheet.  Will be zero for a normal (non-double) tubesheet.")] 
        internal double? double_tubesheet_thickness { get { return Bundle?.FrontDoubleTubesheet?.Thickness ?? 0; } }
       
        /// <summary>
        /// Each of the four terms defaults to 0, so the sum is never null; a 2.0 front and a 2.0
        /// rear tubesheet with no double tubesheets give 4.0.
        /// </summary>
        [Length][Display(Description = "The total thickness of the tubesheets.")] 
        internal double? total_tubesheet_thickness { get { return (Bundle?.FrontTubesheet?.Thickness ?? 0)
            + (Bundle?.RearTubesheet?.Thickness ?? 0)
            + (Bundle?.FrontDoubleTubesheet?.Thickness ?? 0)
            + (Bundle?.RearDoubleTubesheet?.Thickness ?? 0); } }           
        
        /// <summary>
        /// insert_bundle charges 1+0.0007 per unit of this weight, so 10000 gives 8, under the
        /// is_bundle_removable condition.
        /// </summary>
        [Weight][Display(Description = "The dry weight of the tube bundle")] 
        internal double? bundle_empty_weight { get { return Bundle?.EmptyWeightPerExch; } }
       
        /// <summary>
        /// tube_mockup divides 30*tube_welding_factor by this count, spreading one mock-up over the
        /// identical bundles: 3 bundles at factor 1 give 10 each.
        /// </summary>
        [Display(Description = "The number of identical bundles to be fabricated.")]
        internal int? bundle_count { get { return ShellTube?.ExchCount; } }
       
        /// <summary>
        /// The part counts here and below use ?? 0, so a missing part reads as a count of 0 and the
        /// &gt;0 conditions on seal strips, seal rods and inserts compare a number rather than
        /// null.
        /// </summary>
        [Display(Description = "The number of tie rods in the bundle.")]
        internal int? tie_rod_count { get { return Bundle?.TieRods?.PartCountPerExch ?? 0; } }
       
        [Length][Display(Description = "The tie rod outside diameter.")] 
        internal double? tie_rod_outside_diameter { get { return Bundle?.TieRods?.OutsideDiameter ?? 0; } }
       
        /// <summary>
        /// seal_strip_installation charges 0.18 per strip per baffle times baffle_welding_factor: 4
        /// strips and 10 baffles at factor 1 give 7.2; seal rods use 0.06 the same way.
        /// </summary>
        [Display(Description = "The number of seal strips in the bundle.")]
        internal int? seal_strip_count { get { return Bundle?.SealStrips?.PartCountPerExch ?? 0; } }
       
        [Display(Description = "The number of seal rods in the bundle.")]
        internal int? seal_rod_count { get { return Bundle?.SealRods?.PartCountPerExch ?? 0; } }
       
        [Length][Display(Description = "The seal rod outside diameter.")] 
        internal double? seal_rod_diameter { get { return Bundle?.SealRods?.OutsideDiameter ?? 0; } }
       
        [Display(Description = "The quantity of tube inserts.  For u-tubes the value is half the number of tube holes in the tubesheet.")]
        internal int? tube_insert_count { get { return Bundle?.TubeInsert?.InsertCount ?? 0; } }
       
        /// <summary>
        /// Helical baffles are counted in quadrants, so PartCountPerExch is divided by 4 with
        /// integer division: 12 quadrants give 3 sets and 10 give 2. When Bundle or
        /// TransverseBaffles is null, the comparison is false and the segmental branch returns
        /// null.
        /// </summary>
        [Display(Description = "The total number of segmental baffles or helical baffle sets.  One helical baffle set is 4 quadrants.")]
        internal int? baffle_quantity { get { return Bundle?.TransverseBaffles?.BaffleType == BaffleType.Helical
                ? Bundle?.TransverseBaffles?.PartCountPerExch / 4
                : Bundle?.TransverseBaffles?.PartCountPerExch; } }
       
        [Display(Description = "Specifies if the bundle is removable.")]
        internal bool? is_bundle_removable { get { return ShellTube?.IsBundleRemovable; } }
       
        [Display(Description = "Specifies if the bundle is removable.")]
        internal bool? is_u_tube_bundle { get { return Bundle?.Tubes?.IsUTube; } }
       
        /// <summary>
        /// Comparing a nullable enum, so a missing bundle or tubes yields false, not null.
        /// </summary>
        [Display(Description = "Specifies if the tube-to-tubesheet joint is seal welded.")]
        internal bool? is_tube_seal_welded { get { return Bundle?.Tubes?.JointType == TubeJointType.SealWeldAndExpand; } }
       
        /// <summary>
        /// True for StrengthWeldAndExpand or StrengthWeldOnly, while seal welding is
        /// SealWeldAndExpand alone, so the two weld flags are never both true. strength_weld_tubes
        /// gives 0.09*(0.75*1+0.1)*500+1=39.25 for 500 joints of 0.75 tube at factor 1;
        /// seal_weld_tubes at 0.07 gives 30.75.
        /// </summary>
        [Display(Description = "Specifies if the tube-to-tubesheet joint is strength welded.")]
        internal bool? is_tube_strength_welded { get { return Bundle?.Tubes?.JointType == TubeJointType.StrengthWeldAndExpand || Bundle?.Tubes?.JointType == TubeJointType.StrengthWeldOnly; } }
       
        /// <summary>
        /// Only StrengthWeldOnly gives false; every other joint type, and a missing bundle or
        /// tubes, gives true, which meets the rolling conditions.
        /// </summary>
        [Display(Description = "Specifies if the tube is expanded into the tubesheet.")]
        internal bool? is_tube_expanded { get { return Bundle?.Tubes?.JointType == TubeJointType.StrengthWeldOnly ? false : true; } }
       
        /// <summary>
        /// Public, unlike the other formula properties; reads 0 when TubeWelds is null.
        /// </summary>
        [Display(Description = "The unique number for the tube welding process.")]
        public int? tube_weld_process_number { get { return TubeWelds?.WeldingProcessNumber ?? 0; } }
       
        [Display(Description = "Specifies if a mock-up of the tube-to-tubesheet joint is required.")]
        internal bool? is_mockup_included { get { return Bundle?.Tubes?.MockupTubeToTubesheetJoint; } }
       
        /// <summary>
        /// Any TubesheetType other than Normal counts as double; with no bundle, the null
        /// comparison is also true.
        /// </summary>
        [Display(Description = "Specifies if the tube bundle has a double tubesheet (connected, separate, or integral).")]
        internal bool? is_double_tubesheet { get { return Bundle?.TubesheetType != TubesheetType.Normal; } }
       
        [Display(Description = "Specifies if the tube-to-tubesheet joint is shear load tested per Appendix A")]
        internal bool? is_tube_joint_load_tested { get { return Bundle?.Tubes?.ShearLoadTestTubeToTubesheetJoint; } }
       
        /// <summary>
        /// u_bend_support_fabrication charges (0.04*shell_inside_diameter+2) per support: a shell
        /// diameter of 30 gives 3.2 per support, so 2 supports at factor 1 take 6.4.
        /// </summary>
        [Display(Description = "The number of supports located in the u-bend.")]
        internal int? u_bend_support_count { get { return Bundle?.UBendSupportCount; } }
       
        /// <summary>
        /// Feeds the strength weld, seal weld and mock-up formulas, while tube_rolling_factor feeds
        /// both rolling operations.
        /// </summary>
        [Dimensionless][Display(Description = "The factor used to adjust welding rate based on the P-number of the tubes.")] 
        internal double? tube_welding_factor { get { return PFactorGroup?.TubeWeldingFactor; } }
       
        [Dimensionless][Display(Description = "The factor used to adjust rolling rate based on the P-number of the tubes.")] 
        internal double? tube_rolling_factor { get { return PFactorGroup?.TubeRollingFactor; } }

        /// <summary>
        /// Scales the seal strip, seal rod and u-bend support labor.
        /// </summary>
        [Dimensionless][Display(Description = "The factor used to adjust rolling rate based on the P-number of the baffles.")] 
        internal double? baffle_welding_factor { get { return BafflePFactorGroup?.WeldingFactor; } }

        #endregion

        /// <summary>
        /// The identifiers in these formulas are the property names above, spelled exactly, so
        /// renaming a property means editing every formula string that names it.
        /// </summary>
        internal override List<Operation> DefaultOperations
        {
            // Builds a new list on every get, so changes to a returned list or its operations do
            // not carry into the next read.
            get
            {
                // tube_cleaning, assemble_cage, run_tubes and install_tubes carry no
                // ConditionFormula, and shear_test has a constant labor of 20. The BundleEntity in
                // each item is new, with no Bundle, ShellTube or TubeWelds assigned here.
                return new List<Operation>()
                {
                    new Operation() { Id = "tube_rolling",
                                      Category = "Bundle Assembly",
                                      Description = "Tube Rolling",
                                      LaborFormula = "tube_joint_count*tube_rolling_factor*(0.0025+0.001*ROUNDUP((front_tubesheet_thickness-0.5)/2.25,0))+2",
                                      ConditionFormula = "is_tube_expanded",
                                      Entity = new BundleEntity() },

                    new Operation() { Id = "tube_rolling_double_tubesheet",
                                      Category = "Bundle Assembly",
                                      Description = "Tube Rolling - Double Tubesheet(s)",
                                      LaborFormula = "tube_joint_count*tube_rolling_factor*(0.0025+0.001*ROUNDUP((double_tubesheet_thickness-0.5)/2.25,0))+2",
                                      ConditionFormula = "AND(is_tube_expanded,is_double_tubesheet)",
                                      Entity = new BundleEntity() },

                    new Operation() { Id = "seal_strip_installation",
                                      Category = "Bundle Assembly",
                                      Description = "Install Seal Strip",
                                      LaborFormula = "0.18*seal_strip_count*baffle_quantity*baffle_welding_factor",
                                      ConditionFormula = "seal_strip_count>0",
                                      Entity = new BundleEntity() },

                    new Operation() { Id = "u_bend_support_fabrication",
                                      Category = "Bundle Assembly",
                                      Description = "Build U-Bend Supports",
                                      LaborFormula = "(0.04*shell_inside_diameter+2)*u_bend_support_count*baffle_welding_factor",
                                      ConditionFormula = "u_bend_support_count>0",
                                      Entity = new BundleEntity() },

                    new Operation() { Id = "seal_rod_installation",
                                      Category = "Bundle Assembly",
                                      Description = "Install Seal Rods",
                                      LaborFormula = "0.06*seal_rod_count*baffle_quantity*baffle_welding_factor",
                                      ConditionFormula = "seal_rod_count>0",
                                      Entity = new BundleEntity() },

                    new Operation() { Id = "tube_mockup",
                                      Category = "Bundle Assembly",
                                      Description = "Mock-up tube-to-tubesheet joint",
                                      LaborFormula = "30*tube_welding_factor/bundle_count",
                                      ConditionFormula = "is_mockup_included",
                                      Entity = new BundleEntity() },

                    new Operation() { Id = "shear_test",
                                      Category = "Bundle Assembly",
                                      Description = "Shear load test tube-to-tubesheet joint",
                                      LaborFormula = "20",
                                      ConditionFormula = "is_tube_joint_load_tested",
                                      Entity = new BundleEntity() },

                    new Operation() { Id = "tube_cleaning",
                                      Category = "Bundle Assembly",
                                      Description = "Clean Tubes",
                                      LaborFormula = "0.012*tube_joint_count+2",
                                      Entity = new BundleEntity() },

                    new Operation() { Id = "assemble_cage",
                                      Category = "Bundle Assembly",
                                      Description = "Build Cage",
                                      LaborFormula = "0.01*shell_inside_diameter+2",
                                      Entity = new BundleEntity() },

                    new Operation() { Id = "run_tubes",
                                      Category = "Bundle Assembly",
                                      Description = "Run Tubes",
                                      LaborFormula = "tube_count*(0.03+0.00006*tube_straight_length)+10",
                                      Entity = new BundleEntity() },

                    new Operation() { Id = "install_tubes",
                                      Category = "Bundle Assembly",
                                      Description = "Install Tubes",
                                      LaborFormula = "tube_count*tube_diameter*(0.095+0.00002*tube_straight_length)+10",
                                      Entity = new BundleEntity() },

                    new Operation() { Id = "install_tube_inserts",
                                      Category = "Bundle Assembly",
                                      Description = "Install Tube Inserts",
                                      LaborFormula = "tube_insert_count*0.07+1",
                                      ConditionFormula = "tube_insert_count > 0",
                                      Entity = new BundleEntity() },

                    new Operation() { Id = "insert_bundle",
                                      Category = "Bundle Assembly",
                                      Description = "Bundle Insertion",
                                      LaborFormula = "1+0.0007*bundle_empty_weight",
                                      ConditionFormula = "is_bundle_removable",
                                      Entity = new BundleEntity() },

                    new Operation() { Id = "strength_weld_tubes",
                                      Category = "Bundle Assembly",
                                      Description = "Strength Weld Tube to Tubesheet",
                                      LaborFormula = "0.09*(tube_diameter*tube_welding_factor+0.1)*tube_joint_count+1",
                                      ConditionFormula = "is_tube_strength_welded",
                                      Entity = new BundleEntity() },

                    new Operation() { Id = "seal_weld_tubes",
                                      Category = "Bundle Assembly",
                                      Description = "Seal Weld Tube to Tubesheet",
                                      LaborFormula = "0.07*(tube_diameter*tube_welding_factor+0.1)*tube_joint_count+1",
                                      ConditionFormula = "is_tube_seal_welded",
                                      Entity = new BundleEntity() }
                };
            }
        }
    }
}
