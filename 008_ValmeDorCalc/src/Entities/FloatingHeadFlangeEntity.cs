/*
 * Exposes a floating head flange's bolt-hole geometry, weights, diameters, machining volume,
 * cladding and P-number factors as named values. It defines default drilling and machining labor
 * formulas that use those names. The drilling formula is built by concatenation and interpolation,
 * so part of its text is fixed when the operation list is built.
 */
using ValmeDor.Calc.Fabrication;
using ValmeDor.LicenseMonitor;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using static ValmeDor.Calc.ShellTubeParts.FloatingHeadFlange;
using Admin = ValmeDor.Calc.Entities;
using ValmeDor.Calc.Entities;
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc.Entities
{
    /// <summary>
    /// Entity for the floating head flange.
    /// </summary>
    public class FloatingHeadFlangeEntity : Entity
    {
        /// <summary>
        /// Source of every flange value. When it is null, each value becomes null except is_clad,
        /// which becomes false.
        /// </summary>
        internal FloatingHeadFlange Flange;

        public override string ToString() => "Floating Head Flange";

        [Admin.Length, Display(Description = "The diamater of the bolt hole that is drilled into the flange.")]
        internal double? bolt_hole_diameter => Flange?.Bolting?.HoleDiameter;

        /// <summary>
        /// Taken from the bolting's per-exchanger part count.
        /// </summary>
        [Display(Description = "The number of bolt holes in the flange.")]
        internal int? bolt_hole_count => Flange?.Bolting?.PartCountPerExch;

        [Admin.Length, Display(Description = "The length of the bolt hole.")]
        internal double? bolt_hole_length => Flange?.BoltHoleLength;

        [Admin.Weight, Display(Description = "The finished weight for one flange.")]
        internal double? weight_finished => Flange?.WeightFinishedSingle;

        [Admin.Weight, Display(Description = "The rough weight for one flange.")]
        internal double? weight_rough => Flange?.WeightRoughSingle;

        [Admin.Length, Display(Description = "The inside diameter of the flange.")]
        internal double? flange_inside_diameter => Flange?.InsideDiameter;

        [Admin.Length, Display(Description = "The outside diameter of the flange.")]
        internal double? flange_outside_diameter => Flange?.OutsideDiameter;

        [Admin.Volume, Display(Description = "The total volume of material that removed by machining.")]
        internal double? machining_volume => Flange?.MachiningVolume;

        /// <summary>
        /// True only when a lining material is present. A missing flange, lining or material all
        /// give false.
        /// </summary>
        [Display(Description = "Specifies if the flange has a lining or cladding material.")]
        internal bool? is_clad => Flange?.Lining?.Material == null ? false : true;

        /// <summary>
        /// PFactorGroup comes from the base Entity; when it is null, both factors are null.
        /// </summary>
        [Admin.Dimensionless, Display(Description = "The factor used to adjust the drilling rate based on the P-number of the material.")]
        internal double? drilling_factor => PFactorGroup?.DrillingFactor;

        [Admin.Dimensionless, Display(Description = "The factor used to adjust the machining rate based on the P-number of the material.")]
        internal double? machining_factor => PFactorGroup?.MachiningFactor;

        #region Operations
        /// <summary>
        /// A new list is built on each access.
        /// </summary>
        internal override List<Operation> DefaultOperations => new List<Operation>()
        {
            new Operation()
            {
                // The nameof parts put the current property names into the formula text, and
                // DrillBoltSetup is inserted as its value when the list is built. Worked example:
                // with a bolt-hole diameter of 1, LN(1) is 0, so the divisor is 74*1.3567 =
                // 100.3958. Twenty 4-long holes at factor 1 give 80/100.3958 ≈ 0.797, plus 0.05*20
                // = 1.0, plus the setup value.
                Id = "floating_head_flange_drilling",
                Category = "Drilling",
                LaborFormula = "bolt_hole_length*bolt_hole_count/" +
                    $"(74*(0.668*LN(bolt_hole_diameter)+1.3567)/bolt_hole_diameter)" +
                    $"*{nameof(drilling_factor)}+0.05*{nameof(bolt_hole_count)}+{DrillBoltSetup}",
                Entity = new FloatingHeadFlangeEntity()
            },
            new Operation()
            {
                Id = "floating_head_flange_machining",
                Category = "Machining",
                LaborFormula = "0.0011*machining_volume*machining_factor+6",
                Entity = new FloatingHeadFlangeEntity()
            }
        };
        #endregion
    }
}
