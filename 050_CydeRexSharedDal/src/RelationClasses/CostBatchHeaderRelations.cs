using System.Collections.Generic;

namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CostBatchHeader. </summary>
	public class CostBatchHeaderRelations
	{
		/// <summary>CTor</summary>
		public CostBatchHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the CostBatchHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built per call; callers own it and may change it freely.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.CostBatchDetailEntityUsingBatchId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between CostBatchHeaderEntity and CostBatchDetailEntity over the 1:n relation they have, using the relation between the fields: CostBatchHeader.BatchId - CostBatchDetail.BatchId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CostBatchDetailEntityUsingBatchId
		{
			get
			{
				// CostBatchHeader holds the primary key, and each CostBatchDetail points to one
				// header through BatchId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CostBatchDetail", true);
				// Unlike the Batch to BatchItem relation, this join uses BatchId alone with no
				// StoreId pair, so header BatchId values must be unique on their own for the join
				// to match a single header.
				relation.AddEntityFieldPair(HelperClasses.CostBatchHeaderFields.BatchId, HelperClasses.CostBatchDetailFields.BatchId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CostBatchHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CostBatchDetailEntity", false);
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
