/*
 * Supplies the values that the labor formulas of a forged nozzle read. Dimensions and weight come
 * from Part, material factors from PFactorGroup, the header welding process number from the parent
 * AirCooler, and the parent thickness from the nozzle the forging belongs to. The nozzle type
 * flags each compare Part.Nozzle.NozzleType with a different enum value, so for a present nozzle
 * at most one is true. DefaultOperations repeats the neck fillet weld, groove weld, fitup and hole
 * cutout formulas of the nozzle cylinder entity, none of them with a ConditionFormula.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    public class AirCoolerNozzleForging : AirCoolerPartEntity<ForgedNozzle>
    {
        public override string TypeID
        {
            get
            {
                return "nozzle_forging";
            }
        }

        public override string ToString()
        {
            return "Nozzle Forging";
        }

        [Length]
        [Display(Description = "The inside diameter of the nozzle forging.")]
        internal double? inside_diameter
        {
            get { return Part?.InsideDiameter; }
        }

        [Length]
        [Display(Description = "The outside diameter of the nozzle forging neck.")]
        internal double? outside_diameter
        {
            // The neck's BaseOutsideDiameter feeds all four formulas below.
            get { return Part?.BaseOutsideDiameter; }
        }

        [Length]
        [Display(Description = "The thickness of the nozzle forging neck.")]
        internal double? thickness
        {
            get { return Part?.Thickness; }
        }

        [Weight]
        [Display(Description = "The finished weight of the nozzle forging.")]
        internal double? finished_weight
        {
            get { return Part?.WeightFinishedSingle; }
        }

        [Display(Description = "The number of the welding process for the header.")]
        public int? header_welding_process_number
        {
            get { return AirCooler?.Bundle?.HeaderWeldingProcessNumber; }
        }

        [Dimensionless]
        [Display(Description = "The factor used to adjust cutting rate based on the P-number of the material.")]
        internal double? cutting_factor
        {
            get { return PFactorGroup?.CuttingFactor; }
        }

        [Dimensionless]
        [Display(Description = "The factor used to adjust cutting rate based on the P-number of the material.")]
        internal double? welding_factor
        {
            get { return PFactorGroup?.WeldingFactor; }
        }

        [Display(Description = "Specifies if the nozzle type is long weld neck.")]
        internal bool? is_long_weld_neck
        {
            // With no Part the whole chain is skipped and the comparison gives false, so all six
            // type flags are false rather than null for a missing forging.
            get { return Part?.Nozzle.NozzleType == NozzleType.LongWeldNeck; }
        }

        [Display(Description = "Specifies if the nozzle type is heavy barrel.")]
        internal bool? is_heavy_barrel
        {
            get { return Part?.Nozzle.NozzleType == NozzleType.HeavyBarrel; }
        }

        [Display(Description = "Specifies if the nozzle type is equal barrel.")]
        internal bool? is_equal_barrel
        {
            get { return Part?.Nozzle.NozzleType == NozzleType.EqualBarrel; }
        }

        [Display(Description = "Specifies if the nozzle type is I1 barrel.")]
        internal bool? is_i1_barrel
        {
            get { return Part?.Nozzle.NozzleType == NozzleType.I1Barrel; }
        }

        [Display(Description = "Specifies if the nozzle type is I2 barrel.")]
        internal bool? is_i2_barrel
        {
            get { return Part?.Nozzle.NozzleType == NozzleType.I2Barrel; }
        }

        [Display(Description = "Specifies if the nozzle type is I3 barrel.")]
        internal bool? is_i3_barrel
        {
            get { return Part?.Nozzle.NozzleType == NozzleType.I3Barrel; }
        }

        [Length]
        [Display(Description = "The thickness of plate or cylinder where the nozzle is welded.")]
        internal double? parent_part_thickness
        {
            // The parent is reached through Nozzle rather than ParentNozzle, as the cylinder
            // entity does. A parent that is not a CodePartWithThickness gives 0, which the cutout
            // formula raises to 0.3.
            get { return (Part?.Nozzle?.ParentPart as CodePartWithThickness)?.Thickness ?? 0; }
        }

        /// <summary>
        /// A fresh list and fresh entity instances are built on every read.
        /// </summary>
        internal override List<Operation> DefaultOperations
        {
            get
            {
                // Hole cutout example: outside_diameter 10, parent thickness 0.25 raised to 0.3,
                // cutting_factor 1 and one item give 0.35*10*0.3+0.0055*100+0.5 = 1.05+0.55+0.5 =
                // 2.1. The welds floor thickness at 0.375, so a fillet weld with thickness 0.25,
                // OD 10 and factor 1 gives (0.06*0.140625+0.06*0.375+0.03)*10+0.5, about 1.11.
                return new List<Operation>
                {
                    new Operation
                    {
                        Id = "nozzle_fillet_welds",
                        Category = "Nozzle Welding",
                        LaborFormula = "bom_item_count*((0.06*MAX(thickness,0.375)^2+0.06*MAX(thickness,0.375)+0.03)*outside_diameter*welding_factor+0.5)",
                        Entity = new AirCoolerNozzleForging(),
                        Description = "Nozzle Neck Fillet Weld"
                    },
                    new Operation
                    {
                        Id = "nozzle_groove_welds",
                        Category = "Nozzle Welding",
                        LaborFormula = "bom_item_count*((0.03*MAX(thickness,0.375)^2+0.1*MAX(thickness,0.375)+0.03)*outside_diameter*welding_factor+0.5)",
                        Entity = new AirCoolerNozzleForging(),
                        Description = "Nozzle Neck Groove Weld"
                    },
                    new Operation
                    {
                        Id = "nozzle_fitup",
                        Category = "Fitup",
                        LaborFormula = "bom_item_count*(0.25*outside_diameter*MAX(thickness,0.3)^0.5+1)",
                        Entity = new AirCoolerNozzleForging()
                    },
                    new Operation
                    {
                        Id = "nozzle_hole_cutout",
                        Category = "Fitup",
                        Description = "Cutout Nozzle Hole",
                        LaborFormula = "bom_item_count*(0.35*outside_diameter*MAX(parent_part_thickness,0.3)*cutting_factor+0.0055*outside_diameter^2+0.5)",
                        Entity = new AirCoolerNozzleForging()
                    }
                };
            }
        }
    }
}
