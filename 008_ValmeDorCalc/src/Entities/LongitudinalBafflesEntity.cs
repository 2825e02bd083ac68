/*
 * Exposes longitudinal baffle dimensions, quantity, weight, cut length, a deresonating flag and
 * material factors to formulas, all read from the Baffles field. It supplies one default
 * installation operation. That operation scales with the total baffle length in the bundle.
 */
using Aladdin.HASP;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
	public class LongitudinalBafflesEntity : Entity
	{
		public override string ToString()
		{
			return "Longitudinal Baffles";
		}
		[Length]
		[Display(Description = "The thickness of the longitudinal baffle.")]
		internal double? baffle_thickness { get => Baffles?.Thickness; }
		[Length]
		[Display(Description = "The width of the longitudinal baffle.")]
		internal double? baffle_width { get => Baffles?.Width; }
		[Length]
		[Display(Description = "The axial length of one longitudinal baffle.")]
		internal double? baffle_length { get => Baffles?.Length; }
		[Display(Description = "The total number of longitudinal baffles installed in a bundle.")]
		internal int? baffle_quantity { get => Baffles?.PartCountPerExch; }
		[Weight]
		[Display(Description = "The finished weight for one longitudinal baffle.")]
		internal double? baffle_finished_weight { get => Baffles?.WeightFinishedSingle; }
		[Length]
		[Display(Description = "The total linear distance to be cut out one baffle.")]
		internal double? cut_length { get => Baffles?.CutLength; }
		[Display(Description = "Specifies if the baffle is a deresonating baffle used to eliminate acoustic vibration.")]
		internal bool? is_deresonating_baffle { get => Baffles?.IsDeresonatingBaffle; }
		[Dimensionless]
		[Display(Description = "The factor used to adjust the drilling rate based on the P-number of the material.")]
		internal double? drilling_factor { get => PFactorGroup?.DrillingFactor; }
		[Dimensionless]
		[Display(Description = "The factor used to adjust the machining rate based on the P-number of the material.")]
		internal double? machining_factor { get => PFactorGroup?.MachiningFactor; }
		[Dimensionless]
		[Display(Description = "The factor used to adjust cutting rate based on the P-number of the material.")]
		internal double? cutting_factor { get => PFactorGroup?.CuttingFactor; }
		internal override List<Operation> DefaultOperations
		{
			get
			{
				return new List<Operation>()
				{
					new Operation()
					{
						// Only the quantity and length are used. For 2 baffles of length 200:
						// 0.025 × 2 × 200 + 1 = 11. Width, thickness, weight and the factors play
						// no part in this formula.
						Id = "long_baffle_installation",
						Category = "Bundle Assembly",
						Description = "Installation",
						LaborFormula = "(0.025*baffle_quantity*baffle_length+1)",
						Entity = new LongitudinalBafflesEntity()
					}
				};
			}
		}

		internal LongitudinalBaffles Baffles;
	}
}
