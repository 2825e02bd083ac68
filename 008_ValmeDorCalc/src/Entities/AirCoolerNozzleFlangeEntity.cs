/*
 * Supplies the values that the labor formulas of a nozzle flange read. Properties take bolting,
 * dimensions and procurement form from Part (a Flange), material factors from PFactorGroup and the
 * header welding process number from the parent AirCooler. DefaultOperations builds five
 * operations whose ConditionFormula strings choose them by flange state. Drilling and both
 * machining operations need a rough forged ring purchase. Machining and welding then split on
 * is_ring_flange and is_weld_neck_flange, which are complements, so the ring and weld neck
 * variants exclude each other.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    /// <summary>
    /// Part is a Flange through the generic base, and Flange below only renames it.
    /// </summary>
    public class AirCoolerNozzleFlangeEntity : AirCoolerPartEntity<Flange>
    {
        internal Flange Flange
        {
            get { return Part; }
        }

        public override string TypeID
        {
            get
            {
                return "nozzle_flange";
            }
        }

        public override string ToString()
        {
            return "Nozzle Flange";
        }

        [Length]
        [Display(Description = "The diamater of the bolt hole that is drilled into the flange.")]
        internal double? bolt_hole_diameter
        {
            get { return Flange?.Bolting?.HoleDiameter; }
        }

        [Display(Description = "The number of bolt holes in the flange.")]
        internal int? bolt_hole_count
        {
            // The hole count is the bolting's PartCountPerExch value as it stands.
            get { return Flange?.Bolting?.PartCountPerExch; }
        }

        [Length]
        [Display(Description = "The length of the bolt hole.")]
        internal double? bolt_hole_length
        {
            // Bolt hole length uses Thickness, while flange_thickness uses MaximumThickness, so
            // the two differ whenever MaximumThickness exceeds Thickness.
            get { return Flange?.Thickness; }
        }

        [Length]
        [Display(Description = "The inside diameter of the flange.")]
        internal double? flange_inside_diameter
        {
            get { return Flange?.InsideDiameter; }
        }

        [Length]
        [Display(Description = "The maximum thickness of the flange including a raised face.")]
        internal double? flange_thickness
        {
            get { return Flange?.MaximumThickness; }
        }

        [Length]
        [Display(Description = "The length of the hub for a weld neck flange.")]
        internal double? flange_hub_length
        {
            // Falls back to 0 when the flange or its hub length is absent, so a flange with no hub
            // reads 0 rather than null.
            get { return Flange?.HubLength ?? 0; }
        }

        [Length]
        [Display(Description = "The sum of the flange thickness and hub length.  The value excludes additional thickness to provide a confined joint.")]
        internal double? flange_axial_length
        {
            // Hub length defaults to 0 but Thickness does not, so a missing flange still gives
            // null. Thickness 2 with no hub gives 2; with a hub of 3 it gives 5.
            get { return Flange?.Thickness + (Flange?.HubLength ?? 0); }
        }

        [Length]
        [Display(Description = "The outside diameter of the flange.")]
        internal double? flange_outside_diameter
        {
            get { return Flange?.OutsideDiameter; }
        }

        [Display(Description = "Specifies if the flange is purchased in the rough condition and needs to be machined and drilled.")]
        internal bool? is_purchased_rough
        {
            // Lifted equality gives false, not null, when Flange is null, so the drilling and
            // machining conditions read false for a missing flange.
            get { return Flange?.ProcurementForm == PartProcurementForm.ForgedRing; }
        }

        [Display(Description = "The number of the welding process for the header.")]
        public int? header_welding_process_number
        {
            get { return AirCooler?.Bundle?.HeaderWeldingProcessNumber; }
        }

        [Volume]
        [Display(Description = "The total volume of material that removed by machining.")]
        internal double? machining_volume
        {
            get { return Flange?.MachiningVolume; }
        }

        [Dimensionless]
        [Display(Description = "The factor used to adjust the drilling rate based on the P-number of the material.")]
        internal double? drilling_factor
        {
            get { return PFactorGroup?.DrillingFactor; }
        }

        [Dimensionless]
        [Display(Description = "The factor used to adjust the machining rate based on the P-number of the material.")]
        internal double? machining_factor
        {
            get { return PFactorGroup?.MachiningFactor; }
        }

        [Dimensionless]
        [Display(Description = "The factor used to adjust cutting rate based on the P-number of the material.")]
        internal double? welding_factor
        {
            get { return PFactorGroup?.WeldingFactor; }
        }

        [Display(Description = "Specifies if the flange is a custom designed flange.")]
        internal bool? is_custom_flange
        {
            get { return Flange?.FlangeDesign == FlangeDesign.Custom; }
        }

        [Display(Description = "Specifies the flange type is ring.")]
        internal bool? is_ring_flange
        {
            get { return Flange?.IsRingTypeFlange; }
        }

        [Display(Description = "Specifies the flange type is weld neck.")]
        internal bool? is_weld_neck_flange
        {
            // Negating a null value stays null, so with no flange this flag and is_ring_flange are
            // both null rather than false.
            get { return !Flange?.IsRingTypeFlange; }
        }

        [Length]
        [Display(Description = "Specifies the thickness of the cylinder that is welded to the flange.")]
        internal double? cylinder_thickness
        {
            // Takes the flange's g0New value; both welding formulas raise it to at least 0.3
            // through MAX.
            get { return Flange?.g0New; }
        }

        /// <summary>
        /// A new list with new entity instances is built on every read.
        /// </summary>
        internal override List<Operation> DefaultOperations
        {
            get
            {
                var ops = new List<Operation>();

                // The two string.Format calls splice in the values of DrillBoltFormulaFactor (F)
                // and DrillBoltSetup (S), yielding
                // bom_item_count*(flange_thickness*bolt_hole_count/(F*(0.668*LN(bolt_hole_diameter)+1.3567)/bolt_hole_diameter)*drilling_factor+0.05*bolt_hole_count+S).
                // The first string leaves the outer parenthesis open and the second closes it, so
                // neither piece is a complete formula on its own.
                ops.Add(new Operation
                {
                    Id = "flange_drilling",
                    Category = "Drilling",
                    LaborFormula = string.Format("{0}*({1}*{2}/({3}*(0.668*LN({4})+1.3567)/{5})", "bom_item_count", "flange_thickness", "bolt_hole_count",
                        DrillBoltFormulaFactor, "bolt_hole_diameter", "bolt_hole_diameter") + string.Format("*{0}+0.05*{1}+{2})", "drilling_factor", "bolt_hole_count", DrillBoltSetup),
                    ConditionFormula = "is_purchased_rough",
                    Entity = new AirCoolerNozzleFlangeEntity()
                });

                // Weld neck machining needs both a rough purchase and a weld neck flange, and adds
                // a constant of 6 per item against 4 for the ring flange below. With
                // machining_volume 100 and factor 1 this gives 0.01*100*1+6 = 7 per item.
                ops.Add(new Operation
                {
                    Id = "weld_neck_flange_machining",
                    Category = "Machining",
                    LaborFormula = "bom_item_count*(0.01*machining_volume*machining_factor+6)",
                    ConditionFormula = "AND(is_purchased_rough,is_weld_neck_flange)",
                    Entity = new AirCoolerNozzleFlangeEntity()
                });

                ops.Add(new Operation
                {
                    Id = "ring_flange_machining",
                    Category = "Machining",
                    LaborFormula = "bom_item_count*(0.01*machining_volume*machining_factor+4)",
                    ConditionFormula = "AND(is_purchased_rough,is_ring_flange)",
                    Entity = new AirCoolerNozzleFlangeEntity()
                });

                // Weld neck flanges get this single weld. Ring flanges get the welds operation
                // below, which has different coefficients and a 0.2 constant instead of 0.5. With
                // cylinder_thickness 0.25 (raised to 0.3), inside diameter 10 and factor 1, this
                // gives (0.035*0.09+0.055*0.3+0.01)*3.1*10+0.5, about 0.02965*31+0.5 = 1.42 per
                // item.
                ops.Add(new Operation
                {
                    Id = "nozzle_weld_neck_flange_weld",
                    Category = "Nozzle Welding",
                    LaborFormula = "bom_item_count*((0.035*MAX(cylinder_thickness,0.3)^2+0.055*MAX(cylinder_thickness,0.3)+0.01)*3.1*flange_inside_diameter*welding_factor+0.5)",
                    Entity = new AirCoolerNozzleFlangeEntity(),
                    ConditionFormula = "is_weld_neck_flange",
                    Description = "Flange Weld"
                });

                ops.Add(new Operation
                {
                    Id = "nozzle_ring_flange_welds",
                    Category = "Nozzle Welding",
                    LaborFormula = "bom_item_count*((0.05*MAX(cylinder_thickness,0.3)^2+0.07*MAX(cylinder_thickness,0.3))*3.1*flange_inside_diameter*welding_factor+0.2)",
                    Entity = new AirCoolerNozzleFlangeEntity(),
                    ConditionFormula = "is_ring_flange",
                    Description = "Flange Welds"
                });

                return ops;
            }
        }
    }
}
