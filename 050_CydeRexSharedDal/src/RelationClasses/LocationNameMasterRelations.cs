using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;


namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: LocationNameMaster. </summary>
	public class LocationNameMasterRelations
	{
		/// <summary>CTor, this class doesn't define the contained relation objects as static members and is therefore not a singleton. The singleton business logic should be either provided single static classes for every entity type or all in one Relations class. </summary>
		public LocationNameMasterRelations()
		{
		}
		
		/// <summary>Gets all relations of the LocationNameMasterEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// LocationNameMaster defines no relations here, so this always returns an empty list
			// and never null. Queries cannot join from this entity through this class.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			
			return relations;
		}
		
#pragma warning disable 1591	// Disable missing xml comment warnings
#pragma warning restore 1591

		/// <summary>Gets a child subtype relation, otherwise null. Because entity inheritance can be more than 1 level of entities, it's possible that a member has to return true
		/// because for example a sub-childsub class wanted to fetch the subtype so CreateRelations() provides a direct relation from a superclass to a childsubclass, and isn't just a member of
		/// the childsubclass in the chain.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Relation for one level deeper into the hierarchy towards entity with the subtype specified, or null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// LocationNameMaster has no subtypes, so this is always null.
			return null;
		}
		
		/// <summary>Gets the superclass relation, or null if not found</summary>
		/// <returns>IEntityRelation object which represents the superclass relation, or null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// LocationNameMaster has no supertype, so this is always null.
			return null;
		}
	}
}
