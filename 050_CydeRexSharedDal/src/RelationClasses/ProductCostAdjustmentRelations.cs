namespace  CydeRex.Shared.Dal.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using CydeRex.Shared.Dal;
	using CydeRex.Shared.Dal.EntityClasses;
	using CydeRex.Shared.Dal.FactoryClasses;
	using CydeRex.Shared.Dal.HelperClasses;
	using CydeRex.Shared.Dal.RelationClasses;

	/// <summary>Implements the relations factory for the entity: ProductCostAdjustment. </summary>
	public class ProductCostAdjustmentRelations
	{

		/// <summary>Returns all IEntityRelation objects, which represent all relations for this entity in a form usable for prefetch paths</summary>
		/// <returns>Requested IEntityRelation objects in a list</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list, and each relation is also built on access, so callers
			// may change the returned list or its relations without affecting any other caller.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.ProductEntityUsingUpc);
			return relations;
		}

		
#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ProductCostAdjustmentEntity and ProductEntity over the m:1 relation they have, using the relation between the fields:
		/// ProductCostAdjustment.Upc - Product.Upc
		/// </summary>
		public virtual IEntityRelation ProductEntityUsingUpc
		{
			get
			{
				// ManyToOne with the final flag false marks this side as holding the foreign key;
				// Upc on the cost adjustment points at the Upc key of a product.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Product", false);
				// The primary key field goes first and the foreign key field second; swapping them
				// would reverse the join direction.
				relation.AddEntityFieldPair(HelperClasses.ProductFields.Upc, HelperClasses.ProductCostAdjustmentFields.Upc);
				// The boolean passed to GetInheritanceInfo is true only for the side that owns
				// this relations class, here the cost adjustment on the foreign key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductCostAdjustmentEntity", true);
				return relation;
			}
		}




		/// <summary>Returns always null becaused it's not applicable for this entity. Subtypes should implement this method if needed.</summary>
		/// <param name="subTypeEntityName">The subtype's entity name
		/// </param>
		/// <returns>getSubTypeRelation("ProductCostAdjustmentEntity")</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy exists for this entity, so there is no subtype relation to
			// return for any name, including null.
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
