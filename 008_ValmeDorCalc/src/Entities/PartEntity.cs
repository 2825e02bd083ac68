/*
 * Binds a generic entity to one part of type T. GetEntities turns a configured template into one
 * clone per matching part, each keyed by that part's id.
 */
using Aladdin.HASP;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc.Entities
{
	public class PartEntity<T> : Entity, IPartEntity where T : Part
	{
		internal T Part { get; set; }
		public Part GetPart()
		{
			return Part;
		}
		internal override PartAssembly PartAssembly
		{
			get => Part?.PartAssembly;
		}
		public void SetPFactorGroup(List<PFactorGroup> pFactorGroups)
		{
			// Part must already be set. Falls back to the "All Other Alloys" group when no group
			// lists the material's P-number, and becomes null when neither is found.
			this.PFactorGroup = pFactorGroups.FirstOrDefault(x => x.PNumberList.Contains(Part.Material?.Pnumber)) 
				?? pFactorGroups.FirstOrDefault(x => x.PNumberList.Contains("All Other Alloys"));
		}
		protected List<T> GetMatchingParts(List<Part> parts)
		{
			return parts.OfType<T>().Where(x => IsPartMatching(x)).ToList();
		}
		public List<Entity> GetEntities(List<Part> parts)
		{
			var entities = new List<Entity>();

			foreach (var part in GetMatchingParts(parts))
			{
				// MemberwiseClone is shallow, so clones share the template's reference-typed
				// fields while each gets its own Part, ID and Name.
				var entityClone = (PartEntity<T>)this.MemberwiseClone();
				entityClone.Part = part;
				entityClone.ID = "part_" + part.Id;
				entityClone.Name = part.Name;
				entities.Add(entityClone);
			}

			return entities;
		}
		/// <summary>
		/// Matches every part of type T by default; subclasses override this to narrow the
		/// selection.
		/// </summary>
		public virtual bool IsPartMatching(T part)
		{
			return true;
		}
		public virtual string CostSingleFormula()
		{
			return null;
		}
		public virtual string FinishedWeightSingleFormula()
		{
			return null;
		}
		public virtual string RoughWeightSingleFormula()
		{
			return null;
		}
	}
}
