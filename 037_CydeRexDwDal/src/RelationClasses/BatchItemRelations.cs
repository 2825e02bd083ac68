using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;

namespace CydeRex.Dw.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BatchItem. </summary>
	public class BatchItemRelations
	{
		/// <summary>CTor</summary>
		public BatchItemRelations()
		{
		}

		/// <summary>Gets all relations of the BatchItemEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BatchEntityUsingBatchIdStoreId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between BatchItemEntity and BatchEntity over the m:1 relation they have, using the relation between the fields: Batch.BatchId, Batch.StoreId - BatchItem.BatchId, BatchItem.StoreId</summary>
		public virtual IEntityRelation BatchEntityUsingBatchIdStoreId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Batch", false);
				relation.AddEntityFieldPair(BatchFields.BatchId, BatchItemFields.BatchId);
				relation.AddEntityFieldPair(BatchFields.StoreId, BatchItemFields.StoreId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BatchEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BatchItemEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}
}
