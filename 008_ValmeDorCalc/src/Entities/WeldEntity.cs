using ValmeDor.Calc.Fabrication;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    /// <summary>
    /// The entity for seam welds (long seams, girth seams and the welds that join shells, heads,
    /// cones, flanges and tubesheets). Types is a flags value, so one operation can price several
    /// kinds of seam.
    /// </summary>
    public class WeldEntity : SubTypeEntity<WeldEntityTypes>, IWeldingProcessEntity
    {
        /// <summary>
        /// The seam weld priced by this instance.
        /// </summary>
        internal SeamWeld Weld;

        public override string TypeID => "seam_weld";

        public override string ToString()
        {
            return "Weld - Seams";
        }

        [Display(Description = "The unique number for the welding process.")]
        public int? process_number => Weld?.WeldingProcessNumber;

        [Dimensionless]
        [Display(Description = "The factor used to adjust welding rate based on the P-number of the weld material.")]
        internal double? welding_factor => PFactorGroup?.WeldingFactor;

        [Dimensionless]
        [Display(Description = "The factor used to adjust the weld time depending on the level X-Ray for the weld.  The spot X-Ray value is 1.")]
        internal double? xray_factor => Weld?.IsFullXRay ?? false ? PFactorGroup?.FullXRayFactor : 1;

        [Length]
        [Display(Description = "The weld throat thickness excluding any reinforcement for a full penetration weld, or the leg length for a fillet weld.")]
        internal double? weld_size => Weld?.Size;

        [Length]
        [Display(Description = "The length of one weld.")]
        internal double? weld_length => Weld?.Length;

        [Display(Description = "The number of identical welds in one exchanger.")]
        internal int? weld_count => Weld?.Count;

        /// <summary>
        /// Butt seams through the wall are priced on the throat, with a 0.3 floor, plus fitup per
        /// weld; the corner and fillet welds of ring flanges, weir and pass partition plates are
        /// priced as fillets with a 0.375 floor. For a butt seam of size 0.5 and length 100 with
        /// both factors 1, the hours are (0.05·0.25 + 0.055·0.5 + 0.01)·100 + 1.5 = 6.5.
        /// </summary>
        internal override List<Operation> DefaultOperations => new List<Operation>
        {
            new Operation()
            {
                Id = "seam_butt_welds",
                Category = "Welding",
                LaborFormula = "(0.05*MAX(weld_size,0.3)^2+0.055*MAX(weld_size,0.3)+0.01)*weld_length*xray_factor*welding_factor+1.5",
                Entity = new WeldEntity()
                {
                    Types = WeldEntityTypes.CylinderLongSeam | WeldEntityTypes.CylinderToCylinder | WeldEntityTypes.CylinderToTubesheet
                        | WeldEntityTypes.CylinderToHead | WeldEntityTypes.CylinderToWeldNeckFlange | WeldEntityTypes.CylinderToCone
                        | WeldEntityTypes.CylinderToBellows | WeldEntityTypes.ConeLongSeam | WeldEntityTypes.ConeToWeldNeckFlange
                        | WeldEntityTypes.ShellCylinderToFlexibleShellElement | WeldEntityTypes.FlexibleShellElementToFlexibleShellElement
                        | WeldEntityTypes.FlexibleShellElementToOutsideCylinder | WeldEntityTypes.FloatingHeadCoverToFlange
                        | WeldEntityTypes.DoubleTubesheetShroudLongSeam | WeldEntityTypes.DoubleTubesheetShroudToTubesheetWeld
                        | WeldEntityTypes.DoubleTubesheetToTubesheetWeld
                }
            },
            new Operation()
            {
                Id = "seam_fillet_welds",
                Category = "Welding",
                LaborFormula = "(0.06*MAX(weld_size,0.375)^2+0.06*MAX(weld_size,0.375)+0.03)*weld_length*welding_factor+0.5",
                Entity = new WeldEntity()
                {
                    Types = WeldEntityTypes.CylinderToRingFlangeHub | WeldEntityTypes.CylinderToRingFlangeInsideDiameter
                        | WeldEntityTypes.ConeToRingFlangeHub | WeldEntityTypes.ConeToRingFlangeInsideDiameter
                        | WeldEntityTypes.KettleWeirPlate | WeldEntityTypes.PassParitionWelds
                        | WeldEntityTypes.DistributionBeltClosureBarToOutsideCylinder | WeldEntityTypes.DistributionBeltClosureBarToShellCylinder
                        | WeldEntityTypes.DistributionBeltClosurePlateToOutsideCylinder | WeldEntityTypes.DistributionBeltClosurePlateToShellCylinder
                }
            },
        };
    }
}
