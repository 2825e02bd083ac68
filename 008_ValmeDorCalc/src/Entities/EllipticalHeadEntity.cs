/*
 * Exposes an elliptical head's outside diameter, thickness, finished weight, cladding flag and
 * cutting factor to formulas, read from the EllipticalHead field. It defines no default
 * operations.
 */
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
	public class EllipticalHeadEntity : Entity
	{
		public override string ToString()
		{
			return "Elliptical Head";
		}
		[Length]
		[Display(Description = "The outside diameter of the head.")]
		internal double? outside_diameter { get => EllipticalHead?.OutsideDiameter; }
		[Length]
		[Display(Description = "The thickness of the head.")]
		internal double? thickness { get => EllipticalHead?.Thickness; }
		[Weight]
		[Display(Description = "The finished weight of the head.")]
		internal double? finished_weight { get => EllipticalHead?.WeightFinishedSingle; }
		[Display(Description = "Specifies if the head has a lining or cladding material.")]
		internal bool? is_clad { get => EllipticalHead?.Lining?.Material != null; }
		[Dimensionless]
		[Display(Description = "The factor used to adjust cutting rate based on the P-number of the material.")]
		internal double? cutting_factor { get => PFactorGroup?.CuttingFactor; }
		internal override List<Operation> DefaultOperations
		{
			// A new empty list is built on each read, so no operation is estimated for this head
			// unless one is added elsewhere.
			get => new List<Operation>();
		}

		internal EllipticalHead EllipticalHead;
	}
}
