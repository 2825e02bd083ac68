/*
 * Exposes a nozzle reinforcing pad's diameter, thickness, cut perimeters, weight and cutting and
 * rolling factors to formulas, read from the Repad field. It supplies rolling and fitup
 * operations, and neither has a condition formula.
 */
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
	public class NozzleRepadEntity : Entity
	{
		public override string ToString() => "Nozzle Reinforcing Pad";
		[Length]
		[Display(Description = "The width of the pad in the vessel axial direction.")]
		internal double? outside_diameter { get => Repad?.OutsideDiameter; }
		[Length]
		[Display(Description = "The thickness of the reinforcing pad.")]
		internal double? thickness { get => Repad?.Thickness; }
		[Length]
		[Display(Description = "The total linear distance to cut the reinforcing pad out of the plate.")]
		internal double? outside_cut_length { get => Repad?.OutsidePerimeter; }
		[Length]
		[Display(Description = "The total linear distance to cut the nozzle hole out of the reinforcing pad.")]
		internal double? inside_cut_length { get => Repad?.InsidePerimeter; }
		[Weight]
		[Display(Description = "The finished weight of reinforcing pad")]
		internal double? finished_weight { get => Repad?.WeightFinishedSingle; }
		[Dimensionless]
		[Display(Description = "The factor used to adjust cutting rate based on the P-number of the material.")]
		internal double? cutting_factor { get => PFactorGroup?.CuttingFactor; }
		[Dimensionless]
		[Display(Description = "The factor used to adjust rolling rate based on the P-number of the material.")]
		internal double? rolling_factor { get => PFactorGroup?.PlateRollingFactor; }
		internal override List<Operation> DefaultOperations
		{
			get
			{
				return new List<Operation>()
				{
					new Operation()
					{
						// Unlike cylinder rolling, nothing is divided by a seam count. For factor
						// 1, thickness 0.5 and diameter 20: 3 × 1 × 0.5 × 20^0.04 + 1 ≈ 1.691 + 1
						// ≈ 2.69.
						Id = "repad_rolling",
						Category = "Rolling",
						LaborFormula = "(3*rolling_factor*thickness*(outside_diameter)^0.04+1)",
						Entity = new NozzleRepadEntity()
					},
					new Operation()
					{
						Id = "repad_fitup",
						Category = "Fitup",
						LaborFormula = "0.12*MAX(outside_diameter,4)*(MAX(0.375,thickness))^0.6",
						Entity = new NozzleRepadEntity()
					}
				};
			}
		}

		internal NozzleRepad Repad;
	}
}
