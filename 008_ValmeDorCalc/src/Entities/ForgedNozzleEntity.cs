/*
 * Exposes a forged nozzle's diameters, neck thickness, finished weight, cladding flag and cutting
 * factor to formulas, read from the ForgedNozzle field. It is classified by a
 * NozzleForgingEntityTypes subtype. The class defines no default operations, and each read of
 * DefaultOperations returns a fresh empty list.
 */
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
	public class ForgedNozzleEntity : SubTypeEntity<NozzleForgingEntityTypes>
	{
		public override string ToString() => "Forged nozzle";
		[Length]
		[Display(Description = "The inside diameter of the nozzle forging.")]
		internal double? inside_diameter { get => ForgedNozzle?.InsideDiameter; }
		[Length]
		[Display(Description = "The outside diameter of the nozzle forging neck.")]
		internal double? outside_diameter { get => ForgedNozzle?.BaseOutsideDiameter; }
		[Length]
		[Display(Description = "The thickness of the nozzle forging neck.")]
		internal double? thickness { get => ForgedNozzle?.Thickness; }
		[Display(Description = "Specifies if the nozzle has a lining or cladding material.")]
		internal bool? is_clad { get => ForgedNozzle?.Lining?.Material != null; }
		[Weight]
		[Display(Description = "The finished weight of the nozzle forging.")]
		internal double? finished_weight { get => ForgedNozzle?.WeightFinishedSingle; }
		[Dimensionless]
		[Display(Description = "The factor used to adjust cutting rate based on the P-number of the material.")]
		internal double? cutting_factor { get => PFactorGroup?.CuttingFactor; }
		internal override List<Operation> DefaultOperations { get => new List<Operation>(); }

		internal ForgedNozzle ForgedNozzle;
	}
}
