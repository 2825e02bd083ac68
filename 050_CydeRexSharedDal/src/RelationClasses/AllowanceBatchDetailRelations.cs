namespace  CydeRex.Shared.Dal.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using CydeRex.Shared.Dal;
	using CydeRex.Shared.Dal.EntityClasses;
	using CydeRex.Shared.Dal.FactoryClasses;
	using CydeRex.Shared.Dal.HelperClasses;
	using CydeRex.Shared.Dal.RelationClasses;

	/// <summary>Implements the relations factory for the entity: AllowanceBatchDetail. </summary>
	public class AllowanceBatchDetailRelations
	{

		/// <summary>Returns all IEntityRelation objects, which represent all relations for this entity in a form usable for prefetch paths</summary>
		/// <returns>Requested IEntityRelation objects in a list</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two links are added, in the order batch header then product; callers that index into
			// the list rely on that order.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.AllowanceBatchHeaderEntityUsingBatchId);
			relations.Add(this.ProductEntityUsingUpc);
			return relations;
		}

		
#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between AllowanceBatchDetailEntity and AllowanceBatchHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// AllowanceBatchDetail.BatchId - AllowanceBatchHeader.BatchId
		/// </summary>
		public virtual IEntityRelation AllowanceBatchHeaderEntityUsingBatchId
		{
			get
			{
				// Each detail belongs to one allowance batch header through BatchId, and the
				// foreign key lies on the detail.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "AllowanceBatchHeader", false);
				// The primary key field on the header comes first and the foreign key field on the
				// detail second.
				relation.AddEntityFieldPair(HelperClasses.AllowanceBatchHeaderFields.BatchId, HelperClasses.AllowanceBatchDetailFields.BatchId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AllowanceBatchHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AllowanceBatchDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AllowanceBatchDetailEntity and ProductEntity over the m:1 relation they have, using the relation between the fields:
		/// AllowanceBatchDetail.Upc - Product.Upc
		/// </summary>
		public virtual IEntityRelation ProductEntityUsingUpc
		{
			get
			{
				// A second many to one link ties the detail to a product by Upc, so one detail row
				// refers to both a batch and a product.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Product", false);
				// This uses the same Upc field pairing as the cost adjustment and tag links to
				// Product.
				relation.AddEntityFieldPair(HelperClasses.ProductFields.Upc, HelperClasses.AllowanceBatchDetailFields.Upc);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", false);
				// True on the foreign key side marks the detail as the entity this class
				// describes, in both relations.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AllowanceBatchDetailEntity", true);
				return relation;
			}
		}




		/// <summary>Returns always null becaused it's not applicable for this entity. Subtypes should implement this method if needed.</summary>
		/// <param name="subTypeEntityName">The subtype's entity name
		/// </param>
		/// <returns>getSubTypeRelation("AllowanceBatchDetailEntity")</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The entity has no inheritance, so this returns null for any name.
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
