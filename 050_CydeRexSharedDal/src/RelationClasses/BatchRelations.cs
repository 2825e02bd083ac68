using System.Collections.Generic;

namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Batch. </summary>
	public class BatchRelations
	{
		/// <summary>CTor</summary>
		public BatchRelations()
		{
		}

		/// <summary>Gets all relations of the BatchEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call, so callers may add to or remove from it without
			// affecting other callers or later calls.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.BatchItemEntityUsingBatchIdStoreId);
			relations.Add(this.BatchTypeMasterEntityUsingBatchType);
			return relations;
		}


		/// <summary>Returns a new IEntityRelation object, between BatchEntity and BatchItemEntity over the 1:n relation they have, using the relation between the fields: Batch.BatchId, StoreId - BatchItem.BatchId, StoreId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BatchItemEntityUsingBatchIdStoreId
		{
			get
			{
				// Each get builds a fresh relation object, so a caller may alias or modify it for
				// one query without changing what the next caller receives.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BatchItem", true);
				// Both field pairs are needed because the join key is composite; with only
				// BatchId, items with the same batch number in another store would join to this
				// batch.
				relation.AddEntityFieldPair(HelperClasses.BatchFields.BatchId, HelperClasses.BatchItemFields.BatchId);
				relation.AddEntityFieldPair(HelperClasses.BatchFields.StoreId, HelperClasses.BatchItemFields.StoreId);
				// The true flag marks Batch as the side whose inheritance info is looked up as
				// this relation's own entity, matching the true passed to the constructor above.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BatchEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BatchItemEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BatchEntity and BatchTypeMasterEntity over the m:1 relation they have, using the relation between the fields: Batch.BatchType - BatchTypeMaster.BatchType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BatchTypeMasterEntityUsingBatchType
		{
			get
			{
				// The false flag, together with ManyToOne, puts Batch on the foreign key side;
				// BatchTypeMaster holds the primary key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BatchTypeMaster", false);
				// The primary key field comes first even though Batch is this relation's own
				// entity; swapping the pair would reverse the join direction.
				relation.AddEntityFieldPair(HelperClasses.BatchTypeMasterFields.BatchType, HelperClasses.BatchFields.BatchType);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BatchTypeMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BatchEntity", true);
				return relation;
			}
		}



		/// <summary>Gets all relations for the this Entity's defined subtype with the passed in entity name as List of IEntityRelation objects.</summary>
		/// <returns>null if the subTypeEntityName is unknown or no relations are defined for subTypeEntityName, a list with IEntityRelation objects otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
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
