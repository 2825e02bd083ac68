using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AllowanceBatchHeader. </summary>
	public class AllowanceBatchHeaderRelations
	{
		/// <summary>CTor</summary>
		public AllowanceBatchHeaderRelations()
		{
		}
	
		/// <summary>Gets all relations of the AllowanceBatchHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The header owns its detail rows over BatchId and refers to one supplier.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AllowanceBatchDetailEntityUsingBatchId);
			toReturn.Add(this.SupplierEntityUsingSupplierId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between AllowanceBatchHeaderEntity and AllowanceBatchDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// AllowanceBatchHeader.BatchId - AllowanceBatchDetail.BatchId
		/// </summary>
		public virtual IEntityRelation AllowanceBatchDetailEntityUsingBatchId
		{
			get
			{
				// The header holds the primary key, so this 1:n relation is created with true.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "AllowanceBatchDetail", true);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.AllowanceBatchHeaderFields.BatchId, CydeRex.Shared.Dal.HelperClasses.AllowanceBatchDetailFields.BatchId);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AllowanceBatchHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AllowanceBatchDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AllowanceBatchHeaderEntity and SupplierEntity over the m:1 relation they have, using the relation between the fields:
		/// Supplier.SupplierId - AllowanceBatchHeader.SupplierId
		/// </summary>
		public virtual IEntityRelation SupplierEntityUsingSupplierId
		{
			get
			{
				// The header is the FK side; many allowance batches may name the same supplier.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Supplier", false);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.SupplierFields.SupplierId, CydeRex.Shared.Dal.HelperClasses.AllowanceBatchHeaderFields.SupplierId);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierEntity", false);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AllowanceBatchHeaderEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
