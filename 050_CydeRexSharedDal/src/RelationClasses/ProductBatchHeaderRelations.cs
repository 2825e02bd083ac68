namespace  CydeRex.Shared.Dal.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using CydeRex.Shared.Dal;
	using CydeRex.Shared.Dal.EntityClasses;
	using CydeRex.Shared.Dal.FactoryClasses;
	using CydeRex.Shared.Dal.HelperClasses;
	using CydeRex.Shared.Dal.RelationClasses;

	/// <summary>Implements the relations factory for the entity: ProductBatchHeader. </summary>
	public class ProductBatchHeaderRelations
	{

		/// <summary>Returns all IEntityRelation objects, which represent all relations for this entity in a form usable for prefetch paths</summary>
		/// <returns>Requested IEntityRelation objects in a list</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Three one to many links keyed on BatchId come first, then one many to one link to
			// the batch type; the header is the parent of details, logs and store rows.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.ProductBatchDetailEntityUsingBatchId);
			relations.Add(this.ProductBatchLogEntityUsingBatchId);
			relations.Add(this.ProductBatchStoreEntityUsingBatchId);
			relations.Add(this.ProductBatchTypeEntityUsingProductBatchTypeId);
			return relations;
		}

		
#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ProductBatchHeaderEntity and ProductBatchDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// ProductBatchHeader.BatchId - ProductBatchDetail.BatchId
		/// </summary>
		public virtual IEntityRelation ProductBatchDetailEntityUsingBatchId
		{
			get
			{
				// A header owns many detail rows sharing its BatchId; the true flag puts the
				// primary key on the header.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ProductBatchDetail", true);
				// The header key comes first and the child foreign key second, the same order used
				// in the log and store links below.
				relation.AddEntityFieldPair(HelperClasses.ProductBatchHeaderFields.BatchId, HelperClasses.ProductBatchDetailFields.BatchId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductBatchHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductBatchDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductBatchHeaderEntity and ProductBatchLogEntity over the 1:n relation they have, using the relation between the fields:
		/// ProductBatchHeader.BatchId - ProductBatchLog.BatchId
		/// </summary>
		public virtual IEntityRelation ProductBatchLogEntityUsingBatchId
		{
			get
			{
				// Log rows use the same BatchId key as the details, so a single prefetch of the
				// header can load details, logs and store rows.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ProductBatchLog", true);
				relation.AddEntityFieldPair(HelperClasses.ProductBatchHeaderFields.BatchId, HelperClasses.ProductBatchLogFields.BatchId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductBatchHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductBatchLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductBatchHeaderEntity and ProductBatchStoreEntity over the 1:n relation they have, using the relation between the fields:
		/// ProductBatchHeader.BatchId - ProductBatchStore.BatchId
		/// </summary>
		public virtual IEntityRelation ProductBatchStoreEntityUsingBatchId
		{
			get
			{
				// Store rows attach the batch to stores through the same BatchId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ProductBatchStore", true);
				relation.AddEntityFieldPair(HelperClasses.ProductBatchHeaderFields.BatchId, HelperClasses.ProductBatchStoreFields.BatchId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductBatchHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductBatchStoreEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductBatchHeaderEntity and ProductBatchTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// ProductBatchHeader.ProductBatchTypeId - ProductBatchType.ProductBatchTypeId
		/// </summary>
		public virtual IEntityRelation ProductBatchTypeEntityUsingProductBatchTypeId
		{
			get
			{
				// This link is the reverse of the one in ProductBatchTypeRelations: the header
				// holds ProductBatchTypeId as a foreign key, so the flag is false here.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ProductBatchType", false);
				relation.AddEntityFieldPair(HelperClasses.ProductBatchTypeFields.ProductBatchTypeId, HelperClasses.ProductBatchHeaderFields.ProductBatchTypeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductBatchTypeEntity", false);
				// True moves to the foreign key side because the header owns this class.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductBatchHeaderEntity", true);
				return relation;
			}
		}




		/// <summary>Returns always null becaused it's not applicable for this entity. Subtypes should implement this method if needed.</summary>
		/// <param name="subTypeEntityName">The subtype's entity name
		/// </param>
		/// <returns>getSubTypeRelation("ProductBatchHeaderEntity")</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist for this entity, so null is returned for any name.
			return null;
		}

		
		/// <summary>Returns always null becaused it's not applicable for this entity. Subtypes should implement this method if needed.</summary>
		/// <returns>getSuperTypeRelation()</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

#endregion

	}
}
