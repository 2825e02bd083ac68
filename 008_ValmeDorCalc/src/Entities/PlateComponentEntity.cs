/*
 * Exposes a plate component's thickness, cut length, quantity, rough weight and cutting factor as
 * named values. It defines one default layout and cutting labor formula for five plate component
 * kinds, selected through combined subtype flags.
 */
using Aladdin.HASP;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.Enums;
using ValmeDor.LicenseMonitor;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ValmeDor.Calc.Entities;
using Admin = ValmeDor.Calc.Entities;

namespace ValmeDor.Calc.Entities
{
    /// <summary>
    /// The generic argument gives this entity a PlateComponentTypes subtype, which the operation
    /// below sets to a combination of flags.
    /// </summary>
    public class PlateComponentEntity : SubTypeEntity<PlateComponentTypes>
    {
        /// <summary>
        /// Held through the IPlateComponent interface, so any plate component type can supply these
        /// values. When it is null, every value except cutting_factor is null.
        /// </summary>
        internal IPlateComponent PlateComponent;

        public override string ToString() => "Plate Component";

        [Admin.Length, Display(Description = "The thickness of the component.")]
        internal double? thickness => PlateComponent?.Thickness;

        [Admin.Length, Display(Description = "The linear distance to cut out one component.")]
        internal double? cut_length => PlateComponent?.CutLength;

        /// <summary>
        /// Taken from the component's per-exchanger part count.
        /// </summary>
        [Display(Description = "The total number of components to be cut out of plate.")]
        internal int? quantity => PlateComponent?.PartCountPerExch;

        [Admin.Weight, Display(Description = "The rough weight for one component.")]
        internal double? rough_weight => PlateComponent?.WeightRoughSingle;

        [Admin.Dimensionless, Display(Description = "The factor used to adjust cutting rate based on the P-number of the material.")]
        internal double? cutting_factor => PFactorGroup?.CuttingFactor;

        /// <summary>
        /// A new list is built on each access. Thicknesses below 0.375 are treated as 0.375 in the
        /// cutting rate. The rough-weight term adds 0.001 per weight unit, plus a fixed 0.6 per
        /// component, before multiplying by quantity.
        /// </summary>
        internal override List<Operation> DefaultOperations => new List<Operation>()
        {
            new Operation()
            {
                // The Types value combines five flags with |, so this one operation covers
                // baffles, pass partition plates, impingement plates and nozzle reinforcing pads.
                Id = "plate_layout_cutting",
                Category = "Layout/Cutting",
                LaborFormula = "quantity*(cutting_factor*cut_length/(120*MAX(thickness,0.375)^-0.56)+0.001*rough_weight+0.6)",
                Entity = new PlateComponentEntity()
                {
                    Types = PlateComponentTypes.TransverseBaffle
                        | PlateComponentTypes.LongitudinalBaffle
                        | PlateComponentTypes.PassParitionPlates
                        | PlateComponentTypes.ImpingementPlate
                        | PlateComponentTypes.NozzleReinforcingPad
                }
            }
        };
    }
}
