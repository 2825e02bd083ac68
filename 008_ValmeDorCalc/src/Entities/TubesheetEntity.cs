/*
 * Exposes a tubesheet's hole, bolt, thickness and cladding values as snake_case properties read
 * from the held TubeSheet and Tubes objects and a P-factor group. It also lists drilling,
 * grooving, machining and cleaning operations whose formula text names those properties. Bolt-hole
 * values are zero unless the tubesheet carries bolt load, and the drilling, grooving and machining
 * conditions all include is_purchased_rough. Formula strings are built by interpolation, which
 * inserts property names as literal text and the drill constants as their current values.
 */
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    /// <summary>
    /// Entity repesenting a tubesheet for a shell-tube heat exchanger.
    /// </summary>
    public class TubesheetEntity : Entity
    {
        /// <summary>
        /// Source of the hole, bolt, thickness and procurement values; when it is null, reads give
        /// null or the stated defaults.
        /// </summary>
        internal TubeSheet TubeSheet;
        /// <summary>
        /// Supplies only the groove counts.
        /// </summary>
        internal Tubes Tubes;

        public override string ToString()
        {
            return "Tubesheet";
        }

        #region Formula Properties        
        
        [Length][Display(Description = "The diamater of the tube hole that drilled into the tubesheet.")] 
        internal double? tube_hole_diameter { get { return TubeSheet?.TubeHoleDiameter; } }

        /// <summary>
        /// Same value as tube_hole_grove_count below; the grooving condition names this spelling.
        /// </summary>
        [Display(Description = "The number of grooves in one tube hole.")]
        internal int? tube_hole_groove_count { get { return Tubes?.JointGrooveCount; } }

        [Display(Description = "The number of tube holes in the tubesheet.")]
        internal int? tube_hole_count { get { return TubeSheet?.TubeHoles; } }

        [Display(Description = "The number of grooves in a tube hole.")]
        internal int? tube_hole_grove_count { get { return Tubes?.JointGrooveCount; } }
        
        /// <summary>
        /// Bolt values are nonzero only when IsBoltLoadAppliedToTubesheet is true. A missing
        /// TubeSheet reads that flag as false, and a missing Bolting gives 0, so the bolt drilling
        /// condition bolt_hole_count&gt;0 then fails.
        /// </summary>
        [Length][Display(Description = "The diamater of the bolt hole that drilled into the tubesheet.")] 
        internal double? bolt_hole_diameter { get { return (TubeSheet?.IsBoltLoadAppliedToTubesheet ?? false) ? TubeSheet?.Bolting?.HoleDiameter ?? 0
                : 0.0;
        } }
        
        /// <summary>
        /// Uses the thickness at the outside diameter as the drilled depth, not
        /// tubesheet_thickness.
        /// </summary>
        [Length][Display(Description = "The length of the bolt that is drilled into the tubesheet..")] 
        internal double? bolt_hole_length { get { return (TubeSheet?.IsBoltLoadAppliedToTubesheet ?? false) ? TubeSheet?.ThicknessAtOutsideDiameter ?? 0
                : 0.0; } }
        
        [Display(Description = "The number bolt holes in the tubesheet.")]
        internal int? bolt_hole_count { get { return (TubeSheet?.IsBoltLoadAppliedToTubesheet ?? false) ? TubeSheet?.Bolting?.PartCountPerExch ?? 0
                : 0; } }
        
        [Length][Display(Description = "The finished outside diameter of the tubesheet.")] 
        internal double? tubesheet_diameter { get { return TubeSheet?.OutsideDiameter; } }

        [Weight][Display(Description = "The rought weight of the tubesheet.")] 
        internal double? tubesheet_rough_weight { get { return TubeSheet?.WeightRoughPerExch; } }

        [Length][Display(Description = "The finished total thickness of the tubesheet.")] 
        internal double? tubesheet_thickness { get { return TubeSheet?.Thickness; } }

        [Length][Display(Description = "The depth of the pass partition grooves for tubeside gasket ribs.")] 
        internal double? pass_partition_groove_depth { get { return TubeSheet?.TubesidePassPartitionGrooveDepth; } }

        [Length][Display(Description = "The amount of additional thickness needed to machine a butt-weld hub on the tubeside.")] 
        internal double? tubeside_hub_length { get { return TubeSheet?.TubesideHubLength; } }

        [Length][Display(Description = "The amount of additional thickness needed to machine a butt-weld hub on the shellside.")] 
        internal double? shellside_hub_length { get { return TubeSheet?.ShellsideHubLength; } }

        [Display(Description = "The tubepass count.")]
        internal int? tubepasses { get { return TubeSheet?.Tubepasses; } }

        /// <summary>
        /// Anything other than FinishedTubesheet counts as rough; with no TubeSheet, the null
        /// comparison is also true.
        /// </summary>
        [Display(Description = "Specifies if the tubesheet is purchased in the rough condition and needs to be machined and drilled.")]
        internal bool? is_purchased_rough { get { return TubeSheet?.ProcurementForm != Enums.PartProcurementForm.FinishedTubesheet; } }

        /// <summary>
        /// True only when a lining exists and has a non-null Material; a missing TubeSheet or
        /// lining gives false.
        /// </summary>
        [Display(Description = "Specifies if the tubeside of the tubesheet has a lining or cladding material.")]
        internal bool? is_tubeside_clad { get { return TubeSheet?.LiningTubeside?.Material != null; } }

        [Display(Description = "Specifies if the shellside of the tubesheet has a lining or cladding material.")]
        internal bool? is_shellside_clad { get { return TubeSheet?.LiningShellside?.Material != null; } }

        [Dimensionless][Display(Description = "The factor used to adjust the drilling rate based on the P-number of the material.")] 
        internal double? drilling_factor { get { return PFactorGroup?.DrillingFactor; } }

        [Dimensionless][Display(Description = "The factor used to adjust the machining rate based on the P-number of the material.")] 
        internal double? machining_factor { get { return PFactorGroup?.MachiningFactor; } }

        [Dimensionless][Display(Description = "The factor used to adjust cutting rate based on the P-number of the material.")] 
        internal double? cuttting_factor { get { return PFactorGroup?.CuttingFactor; } }
       
        #endregion

        /// <summary>
        /// DrillTubeFormulaFactor, DrillBoltFormulaFactor and DrillBoltSetup are not declared in
        /// this class and are inserted as values; the {"name"} placeholders insert the names
        /// unchanged.
        /// </summary>
        internal override List<Operation> DefaultOperations
        {
            get
            {
                // A new list is built on each get.
                var list = new List<Operation>();
                // Divides the drilled length, thickness*holes, by the rate
                // F*(0.668*LN(d)+1.3567)/d, where F is DrillTubeFormulaFactor, then adds 0.004 per
                // hole and 2. At d=1 the LN term is 0, so 400 holes through a thickness of 3 give
                // 1200/(F*1.3567)*drilling_factor+1.6+2.
                list.Add(new Operation() { Id = "tubesheet_tube_hole_drilling",
                                           Category = "Drilling",
                                           Description = "Tube Hole Drilling",
                                           LaborFormula = $"{"tubesheet_thickness"}*{"tube_hole_count"}/({DrillTubeFormulaFactor}*(0.668*LN({"tube_hole_diameter"})+1.3567)/{"tube_hole_diameter"})" 
                                                        + $"*{"drilling_factor"}+0.004*{"tube_hole_count"}+2",
                                           Entity = new TubesheetEntity(),
                                           ConditionFormula = "(is_purchased_rough)" });

                // Charges 0.002 per hole times drilling_factor plus 1: 400 holes at factor 1 give
                // 1.8, when grooves exist and the tubesheet is rough.
                list.Add(new Operation() { Id = "tubesheet_tube_hole_grooving",
                                           Category = "Drilling",
                                           Description = "Tube Hole Grooving",
                                           LaborFormula = $"{"tube_hole_count"}*{"drilling_factor"}*0.002+1",
                                           ConditionFormula = $"AND({"tube_hole_groove_count"}>0,{"is_purchased_rough"})",
                                           Entity = new TubesheetEntity() });

                // Uses the same rate curve with DrillBoltFormulaFactor and bolt_hole_length as
                // depth, then adds 0.05 per hole and DrillBoltSetup as fixed time.
                list.Add(new Operation() { Id = "tubesheet_bolt_hole_drilling",
                                           Category = "Drilling",
                                           Description = "Bolt Hole",
                                           LaborFormula = $"{"bolt_hole_length"}*{"bolt_hole_count"}/({DrillBoltFormulaFactor}*(0.668*LN({"bolt_hole_diameter"})+1.3567)/{"bolt_hole_diameter"})" 
                                                          + $"*{"drilling_factor"}+0.05*{"bolt_hole_count"}+{DrillBoltSetup}",
                                           ConditionFormula = $"AND({"bolt_hole_count"}>0, {"is_purchased_rough"})",
                                           Entity = new TubesheetEntity() });

                // Charges 0.06 per unit of diameter plus 7: a diameter of 40 at factor 1 gives
                // 9.4.
                list.Add(new Operation() { Id = "tubesheet_machining",
                                           Category = "Machining",
                                           LaborFormula = $"0.06*{"tubesheet_diameter"}*{"machining_factor"}+7",
                                           Entity = new TubesheetEntity(),
                                           ConditionFormula = $"({"is_purchased_rough"})"});
                
                // Has no ConditionFormula, unlike the rough-only operations; 400 holes give
                // 0.003*400+1=2.2.
                list.Add(new Operation() { Id = "tubesheet_cleaning",
                                           Category = "Bundle Assembly",
                                           Description = "Clean",
                                           LaborFormula = $"0.003*{"tube_hole_count"}+1",
                                           Entity = new TubesheetEntity() });               

                return list;
            }
        }
    }
}
