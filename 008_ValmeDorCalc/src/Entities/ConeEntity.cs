/*
 * Exposes one cone's geometry, seam count, cut length, weight, type, cladding and P-number factors
 * as nullable, unit-tagged properties whose names are the identifiers used in labor formulas. It
 * also supplies a default rolling operation whose formula reads those names. Every value is read
 * live from the held Cone or PFactorGroup, so nothing is cached.
 */
using System.ComponentModel.DataAnnotations;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;


namespace ValmeDor.Calc.Entities
{
    public class ConeEntity : Entity
    {
        /// <summary>
        /// Source of every geometric and weight property below; while it is null those properties
        /// return null.
        /// </summary>
        internal Cone Cone;

        public override string ToString()
        {
            return "Cone";
        }

        [Length]
        [Display(Description = "The small inside diameter of the cone.")]
        internal double? small_inside_diameter { get { return this.Cone?.SmallInsideDiameter; } }
        [Length]
        [Display(Description = "The small outside diameter of the cone.")]
        internal double? small_outside_diameter { get { return this.Cone?.SmallOutsideDiameter; } }
        [Length]
        [Display(Description = "The large inside diameter of the cone.")]
        internal double? large_inside_diameter { get { return this.Cone?.LargeInsideDiameter; } }
        [Length]
        [Display(Description = "The large outside diameter of the cone.")]
        internal double? large_outside_diameter { get { return this.Cone?.LargeOutsideDiameter; } }
        [Length]
        [Display(Description = "The thickness of the cone.")]
        internal double? thickness { get { return this.Cone?.Thickness; } }
        [Length]
        [Display(Description = "The finished length of the cone.")]
        internal double? length { get { return this.Cone?.AxialLength; } }
        [Display(Description = "Longitudinal seam count.")]
        internal int? long_seam_count { get { return this.Cone?.LongSeamCount; } }
        [Length]
        [Display(Description = "The total linear distance to be cut and beveled.")]
        internal double? cut_length { get { return this.Cone?.CutLength; } }
        [Weight]
        [Display(Description = "The finished weight of the cone.")]
        internal double? finished_weight { get { return this.Cone?.WeightFinishedSingle; } }
        /// <summary>
        /// Returns false, not null, when Cone is missing, because comparing a null ConeType with
        /// Eccentric yields false.
        /// </summary>
        [Display(Description = "Specifies if the cone is essentric or concentric.")]
        internal bool? is_essentric { get { return this.Cone?.ConeType == Enums.ConeType.Eccentric; } }
        /// <summary>
        /// Read from the entity's PFactorGroup rather than from Cone, so it stays null until a
        /// P-number group has been assigned to the entity.
        /// </summary>
        [Dimensionless]
        [Display(Description = "The factor used to adjust cutting rate based on the P-number of the material.")]
        internal double? cutting_factor { get { return PFactorGroup?.CuttingFactor; } }
        [Dimensionless]
        [Display(Description = "The factor used to adjust rolling rate based on the P-number of the material.")]
        internal double? plate_rolling_factor { get { return PFactorGroup?.PlateRollingFactor; } }
        /// <summary>
        /// False rather than null when Cone, Lining or Material is missing, since the whole chain
        /// is compared with null.
        /// </summary>
        [Display(Description = "Specifies if the cone has a lining or cladding material.")]
        internal bool? is_clad { get { return this.Cone?.Lining?.Material != null; } }

        /// <summary>
        /// A new list is built on every read, so callers can change the returned operations without
        /// affecting later reads.
        /// </summary>
        internal override System.Collections.Generic.List<Operation> DefaultOperations
        {
            get
            {
                return new System.Collections.Generic.List<Operation>()
                                {
                                    new Operation()
                                    {
                                        Id = "cone_rolling",
                                        Category = "Rolling",
                                        LaborFormula = "(10*plate_rolling_factor*thickness*(large_inside_diameter/long_seam_count)^0.04+1)*long_seam_count",
                                        Entity = new ConeEntity()
                                    },
                                };
            }
        }
    }
}
