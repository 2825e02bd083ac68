/*
 * Describes a stiffening ring through its diameters, depth, thickness and rolling factor, and
 * defines one rolling operation. Depth and thickness come from the ring's group, and the outside
 * diameter is derived from the inside diameter and the depth.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace ValmeDor.Calc.Entities
{
    public class StiffeningRingEntity : Entity
    {
        /// <summary>
        /// Source of the ring data; the ring-derived values are null while this field is unset.
        /// </summary>
        internal StiffeningRing Ring;
        public override string ToString()
        {
            return "Stiffening Ring";
        }

        [Length]
        [Display(Description = "The inside diameter of the ring.")]
        internal double? inside_diameter
        {
            get { return Ring?.InsideDiameter; }
        }

        /// <summary>
        /// Null if either the inside diameter or the depth is null; for example 48 + 2×3 = 54.
        /// </summary>
        [Length]
        [Display(Description = "The outside diameter of the ring.")]
        internal double? outside_diameter
        {
            // The inside diameter plus twice the radial depth of the ring.
            get { return inside_diameter + 2 * depth; }
        }

        [Length]
        [Display(Description = "The length that ring that extends beyond the vessel wall.")]
        internal double? depth
        {
            // Null when the ring or its group is missing.
            get { return Ring?.StiffeningRingGroup?.RingDepth; }
        }

        [Length]
        [Display(Description = "The thickness vertical part of the ring that is perendicular to the vessel wall.")]
        internal double? thickness
        {
            get { return Ring?.StiffeningRingGroup?.RingThickness; }
        }

        [Dimensionless]
        [Display(Description = "The factor used to adjust rolling rate based on the P-number of the material.")]
        internal double? rolling_factor
        {
            // Comes from the P-number factor group, like the factors of the other entities.
            get { return PFactorGroup?.PlateRollingFactor; }
        }

        internal override List<Operation> DefaultOperations
        {
            get
            {
                return new List<Operation>
                {
                    
                    new Operation
                    {
                        // The labor scales with the inside diameter, not the outside one:
                        // 0.03×1.0×48+1 = 2.44 for a 48 inside diameter and a factor of 1.0.
                        Id = "ring_rolling",
                        Category = "Rolling",
                        LaborFormula = "0.03*rolling_factor*inside_diameter+1",
                        Entity = new StiffeningRingEntity()
                    }
                };
            }
        }
    }
}
