/*
 * Supplies the values that the labor formulas of a nozzle cylinder read. Each snake_case property
 * reaches through Part, its first cylinder section, the shared PFactorGroup or the parent
 * AirCooler, and yields null when a link on that path is absent. The exceptions are length and
 * parent_part_thickness, which fall back to 0, and the two flags, which fall back to false.
 * DefaultOperations pairs these names with formula strings, so a formula identifier must match a
 * property name exactly. Rolling and pipe cutting are gated by ConditionFormula, while the
 * welding, fitup and hole cutout operations carry no condition.
 */
using ValmeDor.Calc.AirCoolerParts;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace ValmeDor.Calc.Entities
{
    /// <summary>
    /// Part is typed as a ShellTubeParts.Cylinder through the generic base, and Cylinder below only
    /// renames it.
    /// </summary>
    public class AirCoolerNozzleCylinderEntity : AirCoolerPartEntity<ShellTubeParts.Cylinder>
    {
        public override string ToString()
        {
            return "Nozzle Cylinder";
        }

        public override string TypeID
        {
            get
            {
                return "nozzle_cylinder";
            }
        }

        /// <summary>
        /// Only the first cylinder section is used. With no Cylinder or an empty section list this
        /// is null, which makes length 0 and cut_length null.
        /// </summary>
        internal ShellTubeParts.CylinderSection CylinderSection
        {
            get { return Cylinder?.CylinderSections.FirstOrDefault(); }
        }

        internal ShellTubeParts.Cylinder Cylinder
        {
            get { return Part; }
        }

        [Length]
        [Display(Description = "The inside diameter of the cylinder section.")]
        internal double? inside_diameter
        {
            get { return Cylinder?.InsideDiameter; }
        }

        [Length]
        [Display(Description = "The outside diameter of the cylinder section.")]
        internal double? outside_diameter
        {
            // BaseOutsideDiameter feeds the pipe cutting, welding, fitup and hole cutout formulas
            // below.
            get { return Cylinder?.BaseOutsideDiameter; }
        }

        [Length]
        [Display(Description = "The thickness of the cylinder section.")]
        internal double? thickness
        {
            get { return Cylinder?.Thickness; }
        }

        [Length]
        [Display(Description = "The finished length of the cylinder section.")]
        internal double? length
        {
            // Unlike the other dimensions, a missing cylinder or section gives 0 rather than null.
            get { return CylinderSection?.Length ?? 0; }
        }

        [Length]
        [Display(Description = "The total linear distance to be cut and beveled.")]
        internal double? cut_length
        {
            get { return CylinderSection?.CutLength; }
        }

        [Display(Description = "Longitudinal seam count for rolled and welded plate.")]
        internal int? long_seam_count
        {
            get { return Cylinder?.LongSeamCount; }
        }

        [Display(Description = "The number of the welding process for the header.")]
        public int? header_welding_process_number
        {
            // Read from the whole cooler's bundle rather than from this part; the nozzle flange
            // and forging entities read the same path.
            get { return AirCooler?.Bundle?.HeaderWeldingProcessNumber; }
        }

        [Display(Description = "Specifies if the cylinder section was purchased as flat plate and needs to be rolled into a cylinder.")]
        internal bool? is_purchased_as_flat_plate
        {
            // Lifted equality on a null Cylinder gives false, so this flag is never null; the same
            // holds for is_pipe.
            get { return Cylinder?.ProcurementForm == PartProcurementForm.RectangularPlate; }
        }

        [Dimensionless]
        [Display(Description = "The factor used to adjust cutting rate based on the P-number of the material.")]
        internal double? cutting_factor
        {
            get { return PFactorGroup?.CuttingFactor; }
        }

        [Dimensionless]
        [Display(Description = "The factor used to adjust rolling rate based on the P-number of the material.")]
        internal double? plate_rolling_factor
        {
            get { return PFactorGroup?.PlateRollingFactor; }
        }

        [Display(Description = "Specifies if the nozzle is made out of pipe.")]
        internal bool? is_pipe
        {
            get { return Cylinder?.ProductForm == ProductForm.Pipe; }
        }

        [Length]
        [Display(Description = "The thickness of plate or cylinder where the nozzle is welded.")]
        internal double? parent_part_thickness
        {
            // Only a parent part of type CodePartWithThickness contributes a thickness. Any other
            // parent, or none, gives 0.0, which the hole cutout formula then raises to its 0.3
            // floor.
            get { return (Part?.ParentNozzle?.ParentPart as CodePartWithThickness)?.Thickness ?? 0.0; }
        }

        [Dimensionless]
        [Display(Description = "The factor used to adjust cutting rate based on the P-number of the material.")]
        internal double? welding_factor
        {
            get { return PFactorGroup?.WeldingFactor; }
        }

        /// <summary>
        /// Each read builds a new list and new entity instances, so edits to one returned list do
        /// not carry into the next read.
        /// </summary>
        internal override List<Operation> DefaultOperations
        {
            get
            {
                // In the weld and fitup formulas MAX sets a thickness floor of 0.375 for welds and
                // 0.3 for fitup. For example, thickness 0.25, outside_diameter 10 and one item
                // give a fitup of 0.25*10*0.3^0.5+1, about 2.37. The outside_diameter^2 term in
                // pipe cutting has a zero coefficient, so per item it reduces to
                // 0.02*OD*t*cutting_factor+0.38; OD 6, t 0.5 and factor 1 give 0.44.
                return new List<Operation>
                {
                    new Operation
                    {
                        // Rolling applies only when is_purchased_as_flat_plate is true and scales
                        // with long_seam_count. For example, factor 1, thickness 0.5,
                        // inside_diameter 20 and one seam give (3*1*0.5*20^0.04+1)*1*1, about
                        // 1.5*1.127+1 = 2.69 per item.
                        Id = "plate_rolling",
                        Category = "Rolling",
                        LaborFormula = "(3*plate_rolling_factor*thickness*(inside_diameter/long_seam_count)^0.04+1)*long_seam_count*bom_item_count",
                        ConditionFormula = "is_purchased_as_flat_plate",
                        Entity = new AirCoolerNozzleCylinderEntity()
                    },
                    new Operation
                    {
                        Id="pipe_cutting",
                        Category="Layout/Cutting",
                        LaborFormula="bom_item_count*(0.02*outside_diameter*thickness*cutting_factor+0.0000*outside_diameter^2+0.38)",
                        ConditionFormula = "is_pipe",
                        Entity=new AirCoolerNozzleCylinderEntity()
                    },
                    new Operation
                    {
                        Id = "nozzle_fillet_welds",
                        Category = "Nozzle Welding",
                        LaborFormula = "bom_item_count*((0.06*MAX(thickness,0.375)^2+0.06*MAX(thickness,0.375)+0.03)*outside_diameter*welding_factor+0.5)",
                        Entity = new AirCoolerNozzleCylinderEntity(),
                        Description = "Nozzle Neck Fillet Weld"
                    },
                    new Operation
                    {
                        Id = "nozzle_groove_welds",
                        Category = "Nozzle Welding",
                        LaborFormula = "bom_item_count*((0.03*MAX(thickness,0.375)^2+0.1*MAX(thickness,0.375)+0.03)*outside_diameter*welding_factor+0.5)",
                        Entity = new AirCoolerNozzleCylinderEntity(),
                        Description = "Nozzle Neck Groove Weld"
                    },
                    new Operation
                    {
                        Id = "nozzle_fitup",
                        Category = "Fitup",
                        LaborFormula = "bom_item_count*(0.25*outside_diameter*MAX(thickness,0.3)^0.5+1)",
                        Entity = new AirCoolerNozzleCylinderEntity()
                    },
                    new Operation
                    {
                        Id = "nozzle_hole_cutout",
                        Category = "Fitup",
                        Description = "Cutout Nozzle Hole",
                        LaborFormula = "bom_item_count*(0.35*outside_diameter*MAX(parent_part_thickness,0.3)*cutting_factor+0.0055*outside_diameter^2+0.5)",
                        Entity = new AirCoolerNozzleCylinderEntity()
                    },
                };
            }
        }
    }
}
