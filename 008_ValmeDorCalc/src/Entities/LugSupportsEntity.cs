/*
 * Exposes lug support size, quantity and finished weight to formulas, read from the Lug field. It
 * supplies default welding and fitup operations.
 */
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
	public class LugSupportsEntity : Entity
	{
		public override string ToString()
		{
			return "Lug Supports";
		}
		[Length]
		[Display(Description = "The length of the lug.  The distance is measured radial to the shell.")]
		internal double? lug_length { get => Lug?.ll_LengthBeyondVessel; }
		[Length]
		[Display(Description = "The width of the lug.  The distance is measured parallel to the shell circumference.")]
		internal double? lug_width { get => Lug?.bl_baseplate_width; }
		[Length]
		[Display(Description = "The height of the lug.  The distance is measured is parallel to the shell longitudinal axis.")]
		internal double? lug_height { get => Lug?.hl_longitudinal_length; }
		[Display(Description = "The total number of lug supports on the shell.")]
		internal int? lug_quantity { get => Lug?.PartCountPerExch; }
		[Weight]
		[Display(Description = "The finished weight for one saddle support.  The weight includes the weight of the wear plate.")]
		internal double? lug_finished_weight { get => Lug?.WeightFinishedSingle; }
		internal override List<Operation> DefaultOperations
		{
			get
			{
				return new List<Operation>()
				{
					new Operation()
					{
						// Welding and fitup share the same formula, so each yields the same
						// amount. For four lugs of weight 100: 0.015 × 100 × 4 + 2 = 8 per
						// operation. No material factor is applied.
						Id = "lug_support_welding",
						Category = "Welding",
						LaborFormula = "0.015*lug_finished_weight*lug_quantity+2",
						Entity = new LugSupportsEntity()
					},
					new Operation()
					{
						Id = "lug_support_fitup",
						Category = "Fitup",
						LaborFormula = "0.015*lug_finished_weight*lug_quantity+2",
						Entity = new LugSupportsEntity()
					}
				};
			}
		}

		internal LugSupport Lug;
	}
}
