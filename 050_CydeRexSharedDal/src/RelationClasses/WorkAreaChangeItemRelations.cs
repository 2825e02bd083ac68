using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;


namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: WorkAreaChangeItem. </summary>
	public class WorkAreaChangeItemRelations
	{
		/// <summary>CTor, this class doesn't define the contained relation objects as static members and is therefore not a singleton. The singleton business logic should be either provided single static classes for every entity type or all in one Relations class. </summary>
		public WorkAreaChangeItemRelations()
		{
		}
		
		/// <summary>Gets all relations of the WorkAreaChangeItemEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list and new relation objects, so callers may change what
			// they get back without affecting later calls.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.WorkAreaChangeItemStoreEntityUsingWaIdWaChangeItemRowId);
			relations.Add(this.WorkAreaEntityUsingWaId);
			return relations;
		}
		
#pragma warning disable 1591	// Disable missing xml comment warnings
		/// <summary>
		/// The key is composite: a store row matches a change item only when both the work-area id
		/// and the row id match.
		/// </summary>
		public virtual IEntityRelation WorkAreaChangeItemStoreEntityUsingWaIdWaChangeItemRowId
		{
			get
			{
				// The third argument is true because this relation starts on the primary-key side,
				// WorkAreaChangeItem, and fans out to many WorkAreaChangeItemStore rows.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "WorkAreaChangeItemStore", true);
				// Field pairs are primary-key field first, then foreign-key field. Both pairs are
				// needed, because WaId alone would join store rows of every change item in the
				// work area.
				relation.AddEntityFieldPair(WorkAreaChangeItemFields.WaId, WorkAreaChangeItemStoreFields.WaId);
				// The foreign-key column has a different name, WaChangeItemRowId, from RowId, so
				// the pair maps them by position and not by name.
				relation.AddEntityFieldPair(WorkAreaChangeItemFields.RowId, WorkAreaChangeItemStoreFields.WaChangeItemRowId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAreaChangeItemEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAreaChangeItemStoreEntity", false);
				return relation;
			}
		}
		
		/// <summary>
		/// This is the reverse direction: many change items point at one WorkArea through WaId.
		/// </summary>
		public virtual IEntityRelation WorkAreaEntityUsingWaId
		{
			get
			{
				// This is false because the start entity, WorkAreaChangeItem, holds the foreign
				// key and is not the primary-key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "WorkArea", false);
				relation.AddEntityFieldPair(WorkAreaFields.WaId, WorkAreaChangeItemFields.WaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAreaEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAreaChangeItemEntity", true);
				return relation;
			}
		}
		
#pragma warning restore 1591

		/// <summary>Gets a child subtype relation, otherwise null. Because entity inheritance can be more than 1 level of entities, it's possible that a member has to return true
		/// because for example a sub-childsub class wanted to fetch the subtype so CreateRelations() provides a direct relation from a superclass to a childsubclass, and isn't just a member of
		/// the childsubclass in the chain.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Relation for one level deeper into the hierarchy towards entity with the subtype specified, or null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no inheritance hierarchy, so there is never a subtype relation,
			// whatever name is passed.
			return null;
		}
		
		/// <summary>Gets the superclass relation, or null if not found</summary>
		/// <returns>IEntityRelation object which represents the superclass relation, or null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so callers must handle null.
			return null;
		}
	}
}
