/*
 * Exposes one cylinder section's geometry, weight and material factors as nullable values whose
 * names the formula strings refer to, and supplies its default labor operations. Every value is
 * read from the CylinderSection and Cylinder fields or from the inherited PFactorGroup. Plate
 * rolling is tied to the Plate subtype and only applies when is_purchased_as_flat_plate holds.
 * Pipe cutting is tied to the Pipe subtype.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
	public class CylinderSectionEntity : SubTypeEntity<CylinderSectionEntityTypes>
	{
		public override string ToString()
		{
			return "Cylinder Section";
		}
		[Length]
		[Display(Description = "The inside diameter of the cylinder section.")]
		internal double? inside_diameter
		{
			get
			{
				return Cylinder?.InsideDiameter;
			}
		}
		[Length]
		[Display(Description = "The outside diameter of the cylinder section.")]
		internal double? outside_diameter
		{
			get
			{
				return Cylinder?.BaseOutsideDiameter;
			}
		}
		[Length]
		[Display(Description = "The thickness of the cylinder section.")]
		internal double? thickness
		{
			get
			{
				return Cylinder?.Thickness;
			}
		}
		[Length]
		[Display(Description = "The finished length of the cylinder section.")]
		internal double? length
		{
			get
			{
				// Unlike the other getters, this gives 0 rather than null when CylinderSection is
				// unset, so finished_weight still resolves whenever Cylinder is set.
				return CylinderSection?.Length ?? 0;
			}
		}
		[Length]
		[Display(Description = "The total linear distance to be cut and beveled.")]
		internal double? cut_length
		{
			get
			{
				return CylinderSection?.CutLength;
			}
		}
		[Display(Description = "Longitudinal seam count for rolled and welded plate.")]
		internal int? long_seam_count
		{
			get
			{
				return Cylinder?.LongSeamCount;
			}
		}
		[Weight]
		[Display(Description = "The finished weight of the cylinder section.")]
		internal double? finished_weight
		{
			get
			{
				// Pro-rates the whole cylinder's weight by section length: a 60 section of a 240
				// cylinder weighing 1000 gives 0.25 × 1000 = 250.
				var factor = length / Cylinder?.Length;
				var weight = Cylinder?.WeightFinishedSingle;
				if (factor == null || weight == null)
				{
					return null;
				}

				return factor * weight;
			}
		}
		[Display(Description = "Specifies if the cylinder has a lining or cladding material.")]
		internal bool? is_clad
		{
			get
			{
				// Yields false, not null, when Cylinder or its lining is unset, because null !=
				// null is false.
				return Cylinder?.Lining?.Material != null;
			}
		}
		[Display(Description = "Specifies if the cylinder section was purchased as flat plate and needs to be rolled into a cylinder.")]
		internal bool? is_purchased_as_flat_plate
		{
			get
			{
				// Also false rather than null when Cylinder is unset.
				return Cylinder?.ProcurementForm == PartProcurementForm.RectangularPlate;
			}
		}
		[Dimensionless]
		[Display(Description = "The factor used to adjust cutting rate based on the P-number of the material.")]
		internal double? cutting_factor
		{
			get
			{
				return PFactorGroup?.CuttingFactor;
			}
		}
		[Dimensionless]
		[Display(Description = "The factor used to adjust rolling rate based on the P-number of the material.")]
		internal double? plate_rolling_factor
		{
			get
			{
				return PFactorGroup?.PlateRollingFactor;
			}
		}
		internal override List<Operation> DefaultOperations
		{
			get
			{
				return new List<Operation>()
				{
					new Operation()
					{
						// The template entity's Types value ties each operation to one subtype.
						// For factor 1, thickness 0.5, diameter 48 and 2 seams:
						// (3×1×0.5×24^0.04+1)×2 ≈ (1.703+1)×2 ≈ 5.41.
						Id = "plate_rolling",
						Category = "Rolling",
						LaborFormula = "(3*plate_rolling_factor*thickness*(inside_diameter/long_seam_count)^0.04+1)*long_seam_count",
						Entity = new CylinderSectionEntity()
						{
							Types = CylinderSectionEntityTypes.Plate
						},
						ConditionFormula = "is_purchased_as_flat_plate"
					},
					new Operation()
					{
						Id = "pipe_cutting",
						Category = "Layout/Cutting",
						LaborFormula = "0.02*outside_diameter*thickness*cutting_factor+0.0000*outside_diameter^2+0.38",
						Entity = new CylinderSectionEntity()
						{
							Types = CylinderSectionEntityTypes.Pipe
						}
					},
				};
			}
		}

		/// <summary>
		/// These two fields are the only sources for the section values above; either may be null.
		/// </summary>
		internal CylinderSection CylinderSection;
		internal ShellTubeParts.Cylinder Cylinder;
	}
}
