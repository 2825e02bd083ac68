using System.Collections.Generic;

namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: LabelType. </summary>
	public class LabelTypeRelations
	{
		/// <summary>CTor</summary>
		public LabelTypeRelations()
		{
		}

		/// <summary>Gets all relations of the LabelTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// LabelType declares no relations, so this list is always empty, never null; callers
			// can iterate it without a null check.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
		}


	
		/// <summary>Gets all relations for the this Entity's defined subtype with the passed in entity name as List of IEntityRelation objects.</summary>
		/// <returns>null if the subTypeEntityName is unknown or no relations are defined for subTypeEntityName, a list with IEntityRelation objects otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null because LabelType has no subtypes, whatever name is passed.
			return null;
		}

		/// <summary>Gets the relation with the supertype of this entity. If this entity doesn't have a supertype, it will return a null reference</summary>
		/// <returns>Null if this entity doesn't have a supertype, otherwise the relation to the supertype</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
