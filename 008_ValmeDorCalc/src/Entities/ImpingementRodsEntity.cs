/*
 * Exposes the count, diameter, length and the cutting and welding factors of a bundle's
 * impingement rods to formulas, read from the ImpingementRods field. It supplies one default
 * cut-and-install operation.
 */
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
	public class ImpingementRodsEntity : Entity
	{
		public override string ToString()
		{
			return "Impingement Rods";
		}
		[Display(Description = "The total number of impingement rods in the tube bundle.")]
		internal int? rod_count { get => ImpingementRods?.PartCountPerExch; }
		[Length]
		[Display(Description = "The outside diameter of the impingement rod.")]
		internal double? rod_diameter { get => ImpingementRods?.OutsideDiameter; }
		[Length]
		[Display(Description = "The length of the impingement rods.")]
		internal double? rod_length { get => ImpingementRods?.Length; }
		[Dimensionless]
		[Display(Description = "The factor used to adjust cutting rate based on the P-number of the material.")]
		internal double? cutting_factor { get => PFactorGroup?.CuttingFactor; }
		[Dimensionless]
		[Display(Description = "The factor used to adjust welding rate based on the P-number of the material.")]
		internal double? welding_factor { get => PFactorGroup?.WeldingFactor; }
		internal override List<Operation> DefaultOperations
		{
			get
			{
				return new List<Operation>()
				{
					new Operation()
					{
						// Only rod_count drives this formula. For 20 rods: 0.15 × 20 + 1 = 4. With
						// no rods the fixed 1 remains.
						Id = "impingement_rod_installation",
						Category = "Bundle Assembly",
						Description = "Cut and Install",
						LaborFormula = "0.15*rod_count+1",
						Entity = new ImpingementRodsEntity()
					}
				};
			}
		}

		internal ImpingementRods ImpingementRods;
	}
}
