/*
 * Exposes a floating head dish's diameter, thickness, weight, cladding and cutting factor to
 * formulas, read from the DishedOnlyHead field. It defines no default operations.
 */
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
	public class DishedOnlyHeadEntity : Entity
	{
		public override string ToString()
		{
			return "Floating Head Dish";
		}
		[Length]
		[Display(Description = "The small outside diameter of the dish.")]
		internal double? outside_diameter { get => DishedOnlyHead?.FlangeInsideDiameter; }
		[Length]
		[Display(Description = "The thickness of the dish.")]
		internal double? thickness { get => DishedOnlyHead?.Thickness; }
		[Weight]
		[Display(Description = "The finished weight of the dish.")]
		internal double? finished_weight { get => DishedOnlyHead?.WeightFinishedSingle; }
		[Dimensionless]
		[Display(Description = "The factor used to adjust cutting rate based on the P-number of the material.")]
		internal double? cutting_factor { get => PFactorGroup?.CuttingFactor; }
		[Display(Description = "Specifies if the dish has a lining or cladding material.")]
		internal bool? is_clad { get => DishedOnlyHead?.Lining?.Material != null; }
		internal override List<Operation> DefaultOperations
		{
			// A new empty list is built on each read, so callers may add to it without affecting
			// later reads.
			get => new List<Operation>();
		}
		internal DishedOnlyHead DishedOnlyHead;
	}
}
