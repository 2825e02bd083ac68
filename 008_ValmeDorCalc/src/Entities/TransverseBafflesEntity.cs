/*
 * Exposes a transverse baffle stack and its tube bundle as named, unit-tagged values, and lists
 * the default labor operations whose formula strings refer to those values by name. Each value
 * reads through the Baffles or Bundle reference with null-conditional access, so with neither set
 * most values come out null. Helical baffles are counted in four-quadrant sets, so their hole
 * counts and quantities are divided by four. Each operation carries a template entity whose Types
 * flags pick the baffle subtypes it applies to, and most operations are also gated on the baffles
 * being bought rough.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;

namespace ValmeDor.Calc.Entities
{
    public class TransverseBafflesEntity : SubTypeEntity<BaffleEntityTypes>
    {
        /// <summary>
        /// Supplies the baffle geometry, counts, weights, drilling stack data and procurement form;
        /// while it is null, the values read from it are null.
        /// </summary>
        internal TransverseBaffles Baffles;
        /// <summary>
        /// Supplies only the tie rod and seal rod hole counts, which come from the bundle's rod
        /// parts rather than from the baffles.
        /// </summary>
        internal ShellTubeBundleAssembly Bundle;

        public override string ToString()
        {
            return "Transverse Baffles";
        }

        [Length]
        [Display(Description = "The diamater of the tube hole that drilled into the baffles.")]
        internal double? tube_hole_diameter => Baffles?.TubeHoleDiameter;
        [Display(Description = "The number of tube holes drilled into a stack of baffles.  For helical baffles this is the number of holes in one quadrant.")]
        internal int? tube_hole_count => Baffles?.BaffleType == BaffleType.Helical ? Baffles?.TubeHoleCount / 4 : Baffles?.TubeHoleCount;
        [Length]
        [Display(Description = "The diameteral clearance between the tube and baffle.")]
        internal double? tube_to_baffle_clearance => Baffles?.TubeToBaffleClearance;
        [Length]
        [Display(Description = "The diamater of the tie rod holes that drilled into the baffles.")]
        internal double? tie_rod_hole_diameter => Baffles?.TieRodHoleDiameter;
        [Display(Description = "The number of tie rod holes in the baffles.")]
        internal int? tie_rod_hole_count => Bundle?.TieRods?.PartCountPerExch;
        [Length]
        [Display(Description = "The diamater of the seal rod holes that drilled into the baffles.")]
        internal double? seal_rod_hole_diameter => Baffles?.SealRodHoleDiameter ?? 0;
        [Display(Description = "The number of seal rod holes in the baffles.")]
        internal int? seal_rod_hole_count => Bundle?.SealRods?.PartCountPerExch;
        [Length]
        [Display(Description = "The finished outside diameter of the tubesheet.")]
        internal double? baffle_diameter => Baffles?.OutsideDiameter;
        [Weight]
        [Display(Description = "The total rought weight for the transverse baffles installed in the tube bundle.")]
        internal double? baffles_rough_weight => Baffles?.WeightRoughSingle * Baffles?.PartCountPerExch;
        [Weight]
        [Display(Description = "The total finished weight for the transverse baffles installed in the tube bundle.")]
        internal double? baffles_finished_weight => Baffles?.WeightFinishedSingle * Baffles?.PartCountPerExch;
        [Length]
        [Display(Description = "The thickness of the transverse baffle.")]
        internal double? baffle_thickness => Baffles?.Thickness;
        [Display(Description = "The total number of segmental baffles and supports, or helical baffle sets for one bundle.  One helical baffle set is 4 quadrants.")]
        internal int? baffle_quantity => Baffles?.BaffleType == BaffleType.Helical
            ? Baffles?.PartCountPerExch / 4
            : Baffles?.PartCountPerExch;
        [Length]
        [Display(Description = "The perimeter for cutting out one baffle disk or helical quadrant.")]
        internal double? baffle_perimeter => Baffles?.CutLength;
        /// <summary>
        /// Stack quantity and the average stack thickness both come from Baffles, and the drilling
        /// formulas below multiply by both of them.
        /// </summary>
        [Display(Description = "The number of stacks to be drilled.  The value is based on the maximum allowable stack thickness.")]
        internal int? drilling_stack_quantity => Baffles?.DrillingStackQuantity;
        [Length]
        [Display(Description = "The average total thickness of the drilling stack.")]
        internal double? drilling_stack_thickness => Baffles?.DrillingStackThickness;
        [Display(Description = "Specifies if the baffles are purchased in the rough condition and needs to be machined and drilled.")]
        internal bool? is_purchased_rough => Baffles?.ProcurementForm != PartProcurementForm.FinishedBaffles;
        [Dimensionless]
        [Display(Description = "The factor used to adjust the drilling rate based on the P-number of the material.")]
        internal double? drilling_factor => PFactorGroup?.DrillingFactor;
        [Dimensionless]
        [Display(Description = "The factor used to adjust the machining rate based on the P-number of the material.")]
        internal double? machining_factor => PFactorGroup?.MachiningFactor;
        [Dimensionless]
        [Display(Description = "The factor used to adjust cutting rate based on the P-number of the material.")]
        internal double? cutting_factor => PFactorGroup?.CuttingFactor;

        /// <summary>
        /// A new list is built on every read. Drilling labor per stack is stack thickness times
        /// hole count, divided by the diameter-dependent rate 193*(0.668*LN(d)+1.3567)/d and scaled
        /// by drilling_factor, plus a per-hole term and 2; the result is then multiplied by the
        /// stack count. With d=1, thickness 4, 400 holes, factor 1 and 2 stacks: 1600/261.84 =
        /// 6.11, plus 1.32 and 2 gives 9.43, and times 2 gives 18.86. Seal rod drilling also needs
        /// a count above zero. Window cutting applies only to single segmental baffles (rate 0.003)
        /// or double segmental baffles (rate 0.004).
        /// </summary>
        internal override List<Operation> DefaultOperations => new List<Operation>()
        {
            new Operation(){ Id = "baffle_machining", Category = "Machining", LaborFormula = "0.013*baffle_diameter*baffle_quantity+2", Entity = new TransverseBafflesEntity(){Types = BaffleEntityTypes.SingleSegmental | BaffleEntityTypes.DoubleSegmental | BaffleEntityTypes.NoTubesInWindow | BaffleEntityTypes.FullSupports | BaffleEntityTypes.Helical}, ConditionFormula = "(is_purchased_rough)"},
            new Operation(){ Id = "baffle_tube_hole_drilling", Category = "Drilling", Description = "Tube Hole", LaborFormula = "drilling_stack_quantity*(drilling_stack_thickness*tube_hole_count/(193*(0.668*LN(tube_hole_diameter)+1.3567)/tube_hole_diameter)*drilling_factor+0.0033*tube_hole_count+2)", Entity = new TransverseBafflesEntity(){Types = BaffleEntityTypes.SingleSegmental | BaffleEntityTypes.DoubleSegmental | BaffleEntityTypes.NoTubesInWindow | BaffleEntityTypes.FullSupports | BaffleEntityTypes.Helical}, ConditionFormula = "(is_purchased_rough)"},
            new Operation(){ Id = "baffle_tie_rod_drilling", Category = "Drilling", Description = "Tie Rod Holes", LaborFormula = "drilling_stack_quantity*(drilling_stack_thickness*tie_rod_hole_count/(193*(0.668*LN(tie_rod_hole_diameter)+1.3567)/tie_rod_hole_diameter)*drilling_factor+0.008*tie_rod_hole_count+2)", Entity = new TransverseBafflesEntity(){Types = BaffleEntityTypes.SingleSegmental | BaffleEntityTypes.DoubleSegmental | BaffleEntityTypes.NoTubesInWindow | BaffleEntityTypes.FullSupports | BaffleEntityTypes.Helical}, ConditionFormula = "(is_purchased_rough)"},
            new Operation(){ Id = "baffle_seal_rod_drilling", Category = "Drilling", Description = "Seal Rod Holes", LaborFormula = "drilling_stack_quantity*(drilling_stack_thickness*seal_rod_hole_count/(193*(0.668*LN(seal_rod_hole_diameter)+1.3567)/seal_rod_hole_diameter)*drilling_factor+0.008*seal_rod_hole_count+2)", ConditionFormula = "AND(seal_rod_hole_count>0,is_purchased_rough)", Entity = new TransverseBafflesEntity(){Types = BaffleEntityTypes.SingleSegmental | BaffleEntityTypes.DoubleSegmental | BaffleEntityTypes.NoTubesInWindow | BaffleEntityTypes.FullSupports | BaffleEntityTypes.Helical}},
            new Operation(){ Id = "baffle_installation", Category = "Bundle Assembly", Description = "Install Baffles", LaborFormula = "0.023*baffle_diameter*baffle_quantity+1", Entity = new TransverseBafflesEntity(){Types = BaffleEntityTypes.SingleSegmental | BaffleEntityTypes.DoubleSegmental | BaffleEntityTypes.NoTubesInWindow | BaffleEntityTypes.FullSupports | BaffleEntityTypes.Helical}},
            new Operation(){ Id = "baffle_template", Category = "Bundle Assembly", Description = "Template", LaborFormula = "5", Entity = new TransverseBafflesEntity(){Types = BaffleEntityTypes.SingleSegmental | BaffleEntityTypes.DoubleSegmental | BaffleEntityTypes.NoTubesInWindow | BaffleEntityTypes.FullSupports | BaffleEntityTypes.Helical}},
            new Operation(){ Id = "baffle_window_cutting", Category = "Layout/Cutting", Description = "Window Cut", LaborFormula = "0.003*baffle_quantity*baffle_diameter+0.5", Entity = new TransverseBafflesEntity(){Types = BaffleEntityTypes.SingleSegmental}, ConditionFormula = "(is_purchased_rough)"},
            new Operation(){ Id = "baffle_window_cutting_double_segmental", Category = "Layout/Cutting", Description = "Window Cut", LaborFormula = "0.004*baffle_quantity*baffle_diameter+0.5", Entity = new TransverseBafflesEntity(){Types = BaffleEntityTypes.DoubleSegmental}, ConditionFormula = "(is_purchased_rough)"},
        };
    }
}
