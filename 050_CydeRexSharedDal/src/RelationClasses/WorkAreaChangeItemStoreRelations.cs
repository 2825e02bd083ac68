using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: WorkAreaChangeItemStore. </summary>
	public class WorkAreaChangeItemStoreRelations
	{
		/// <summary>CTor</summary>
		public WorkAreaChangeItemStoreRelations()
		{
		}
	
		/// <summary>Gets all relations of the WorkAreaChangeItemStoreEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations go through WaId: one to the work area and one, over a two-column key,
			// to the change item.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.WorkAreaEntityUsingWaId);
			toReturn.Add(this.WorkAreaChangeItemEntityUsingWaIdWaChangeItemRowId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between WorkAreaChangeItemStoreEntity and WorkAreaEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkArea.WaId - WorkAreaChangeItemStore.WaId
		/// </summary>
		public virtual IEntityRelation WorkAreaEntityUsingWaId
		{
			get
			{
				// This single-column join matches only on WaId and ignores which change item the
				// row belongs to.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkArea", false);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.WorkAreaFields.WaId, CydeRex.Shared.Dal.HelperClasses.WorkAreaChangeItemStoreFields.WaId);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAreaEntity", false);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAreaChangeItemStoreEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between WorkAreaChangeItemStoreEntity and WorkAreaChangeItemEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkAreaChangeItem.WaId - WorkAreaChangeItemStore.WaId
		/// WorkAreaChangeItem.RowId - WorkAreaChangeItemStore.WaChangeItemRowId
		/// </summary>
		public virtual IEntityRelation WorkAreaChangeItemEntityUsingWaIdWaChangeItemRowId
		{
			get
			{
				// This composite join needs both pairs; with WaId alone a store row would match
				// every change item in the same work area.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "WorkAreaChangeItem", false);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.WorkAreaChangeItemFields.WaId, CydeRex.Shared.Dal.HelperClasses.WorkAreaChangeItemStoreFields.WaId);
				// The column names differ here: RowId on the change item pairs with
				// WaChangeItemRowId on the store row. The pairs must stay in the same order as the
				// key fields.
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.WorkAreaChangeItemFields.RowId, CydeRex.Shared.Dal.HelperClasses.WorkAreaChangeItemStoreFields.WaChangeItemRowId);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAreaChangeItemEntity", false);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAreaChangeItemStoreEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
