namespace  CydeRex.Shared.Dal.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using CydeRex.Shared.Dal;
	using CydeRex.Shared.Dal.EntityClasses;
	using CydeRex.Shared.Dal.FactoryClasses;
	using CydeRex.Shared.Dal.HelperClasses;
	using CydeRex.Shared.Dal.RelationClasses;

	/// <summary>Implements the relations factory for the entity: ProductBatchType. </summary>
	public class ProductBatchTypeRelations
	{

		/// <summary>Returns all IEntityRelation objects, which represent all relations for this entity in a form usable for prefetch paths</summary>
		/// <returns>Requested IEntityRelation objects in a list</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The one relation returned here runs from a batch type to its many headers.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.ProductBatchHeaderEntityUsingProductBatchTypeId);
			return relations;
		}

		
#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ProductBatchTypeEntity and ProductBatchHeaderEntity over the 1:n relation they have, using the relation between the fields:
		/// ProductBatchType.ProductBatchTypeId - ProductBatchHeader.ProductBatchTypeId
		/// </summary>
		public virtual IEntityRelation ProductBatchHeaderEntityUsingProductBatchTypeId
		{
			get
			{
				// OneToMany with the final flag true puts the primary key on this side; one batch
				// type serves many product batch headers.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ProductBatchHeader", true);
				// The type's own key comes first and the header foreign key second, mirroring the
				// many to one link declared in ProductBatchHeaderRelations.
				relation.AddEntityFieldPair(HelperClasses.ProductBatchTypeFields.ProductBatchTypeId, HelperClasses.ProductBatchHeaderFields.ProductBatchTypeId);
				// True now sits on the primary key side because the batch type, the owner of this
				// class, holds the key.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductBatchTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductBatchHeaderEntity", false);
				return relation;
			}
		}




		/// <summary>Returns always null becaused it's not applicable for this entity. Subtypes should implement this method if needed.</summary>
		/// <param name="subTypeEntityName">The subtype's entity name
		/// </param>
		/// <returns>getSubTypeRelation("ProductBatchTypeEntity")</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so null is returned for every name.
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
