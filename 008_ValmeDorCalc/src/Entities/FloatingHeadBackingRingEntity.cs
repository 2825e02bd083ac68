/*
 * Exposes a floating head backing ring's bolt-hole, diameter, weight and machining-volume values,
 * together with its drilling and machining factors, to formulas. All part values are read from the
 * Flange field. It supplies two default operations. Drilling depends on hole length, count and
 * diameter. Machining depends on removed volume.
 */
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
	public class FloatingHeadBackingRingEntity : Entity
	{
		public override string ToString()
		{
			return "Floating Head Backing Ring";
		}
		[Length]
		[Display(Description = "The diamater of the bolt hole that is drilled into the backing ring.")]
		internal double? bolt_hole_diameter { get => Flange?.Bolting?.HoleDiameter; }
		[Display(Description = "The number of bolt holes in the backing ring.")]
		internal int? bolt_hole_count { get => Flange?.Bolting?.PartCountPerExch; }
		[Length]
		[Display(Description = "The length of the bolt hole.")]
		internal double? bolt_hole_length { get => Flange?.BoltHoleLength; }
		[Weight]
		[Display(Description = "The finished weight.")]
		internal double? weight_finished { get => Flange?.WeightFinishedSingle; }
		[Weight]
		[Display(Description = "The rough weight.")]
		internal double? weight_rough { get => Flange?.WeightRoughSingle; }
		[Length]
		[Display(Description = "The inside diameter of the backing ring.")]
		internal double? flange_inside_diameter { get => Flange?.InsideDiameter; }
		[Length]
		[Display(Description = "The outside diameter of the backing ring.")]
		internal double? flange_outside_diameter { get => Flange?.OutsideDiameter; }
		[Volume]
		[Display(Description = "The total volume of material that removed by machining.")]
		internal double? machining_volume { get => Flange?.MachiningVolume; }
		[Dimensionless]
		[Display(Description = "The factor used to adjust the drilling rate based on the P-number of the material.")]
		internal double? drilling_factor { get => PFactorGroup?.DrillingFactor; }
		[Dimensionless]
		[Display(Description = "The factor used to adjust the machining rate based on the P-number of the material.")]
		internal double? machining_factor { get => PFactorGroup?.MachiningFactor; }
		internal override List<Operation> DefaultOperations
		{
			get
			{
				var operations = new List<Operation>();
				operations.Add(new Operation()
				{
					Id = "floating_head_backing_ring_drilling",
					Category = "Drilling",
					LaborFormula = $"{nameof(bolt_hole_length)}*{nameof(bolt_hole_count)}/({DrillBoltFormulaFactor}*(0.668*LN({nameof(bolt_hole_diameter)})+1.3567)/{nameof(bolt_hole_diameter)})" +
						$"*{nameof(drilling_factor)}+0.05*{nameof(bolt_hole_count)}" +
						$"+{DrillBoltSetup}",
					Entity = new FloatingHeadBackingRingEntity()
				});
				// For a removed volume of 1000 and factor 1: 0.0011 × 1000 × 1 + 6 = 7.1. The
				// constant 6 applies even when no volume is removed.
				operations.Add(new Operation()
				{
					Id = "floating_head_backing_ring_machining",
					Category = "Machining",
					LaborFormula = $"0.0011*machining_volume*machining_factor+6",
					Entity = new FloatingHeadBackingRingEntity()
				});
				return operations;
			}
		}

		/// <summary>
		/// The field is named Flange but holds the backing ring. Every part value above reads
		/// through it.
		/// </summary>
		internal FloatingHeadBackingRing Flange;
	}
}
