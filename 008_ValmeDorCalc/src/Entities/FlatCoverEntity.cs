using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    /// <summary>
    /// Flat cover inputs: the cover is drilled for its bolts and its gasket face is machined.
    /// </summary>
    public class FlatCoverEntity : Entity
    {
        internal FlatCoverPlate FlatCoverPlate;

        public override string ToString()
        {
            return "Flat Cover";
        }

        [Length]
        [Display(Description = "The outside diameter of the cover.")]
        internal double? outside_diameter => FlatCoverPlate?.OutsideDiameter;

        [Length]
        [Display(Description = "The thickness of the cover.")]
        internal double? thickness => FlatCoverPlate?.Thickness;

        [Length]
        [Display(Description = "The diamater of the bolt hole that is drilled into the cover.")]
        internal double? bolt_hole_diameter => FlatCoverPlate?.Bolting?.HoleDiameter;

        [Display(Description = "The number of bolt holes in the cover.")]
        internal int? bolt_hole_count => FlatCoverPlate?.Bolting?.PartCountPerExch;

        [Length]
        [Display(Description = "The length of the bolt hole, the thickness left after both recess turns.")]
        internal double? bolt_hole_length => FlatCoverPlate?.BoltHoleDrillLength;

        [Weight]
        [Display(Description = "The finished weight of the cover.")]
        internal double? finished_weight => FlatCoverPlate?.WeightFinishedSingle;

        [Display(Description = "Specifies if the cover has a lining or cladding material.")]
        internal bool? is_clad => FlatCoverPlate?.Lining?.Material != null;

        [Dimensionless]
        [Display(Description = "The factor used to adjust the drilling rate based on the P-number of the material.")]
        internal double? drilling_factor => PFactorGroup?.DrillingFactor;

        [Dimensionless]
        [Display(Description = "The factor used to adjust the machining rate based on the P-number of the material.")]
        internal double? machining_factor => PFactorGroup?.MachiningFactor;

        /// <summary>
        /// Drilling follows the flange formula with the entity's setup and rate factors; the gasket
        /// face is machined over the cover's face area, e.g. an OD of 30 gives 0.0011·707·1 + 4 ≈
        /// 4.8 hours.
        /// </summary>
        internal override List<Operation> DefaultOperations => new List<Operation>
        {
            new Operation()
            {
                Id = "flat_cover_drilling",
                Category = "Drilling",
                LaborFormula = "bolt_hole_length*bolt_hole_count"
                    + $"/({DrillBoltFormulaFactor}*(0.668*LN(bolt_hole_diameter)+1.3567)/bolt_hole_diameter)"
                    + $"*drilling_factor+0.05*bolt_hole_count+{DrillBoltSetup}",
                Entity = new FlatCoverEntity()
            },
            new Operation()
            {
                Id = "flat_cover_machining",
                Category = "Machining",
                LaborFormula = "0.0011*PI()*outside_diameter^2/4*machining_factor+4",
                Entity = new FlatCoverEntity()
            },
        };
    }
}
