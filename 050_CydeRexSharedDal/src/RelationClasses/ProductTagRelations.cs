namespace  CydeRex.Shared.Dal.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using CydeRex.Shared.Dal;
	using CydeRex.Shared.Dal.EntityClasses;
	using CydeRex.Shared.Dal.FactoryClasses;
	using CydeRex.Shared.Dal.HelperClasses;
	using CydeRex.Shared.Dal.RelationClasses;

	/// <summary>Implements the relations factory for the entity: ProductTag. </summary>
	public class ProductTagRelations
	{

		/// <summary>Returns all IEntityRelation objects, which represent all relations for this entity in a form usable for prefetch paths</summary>
		/// <returns>Requested IEntityRelation objects in a list</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order is product link, then tag link; ProductTag joins the two as a link table,
			// one row per product and tag pair.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.ProductEntityUsingUpc);
			relations.Add(this.TagEntityUsingTagId);
			return relations;
		}

		
#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ProductTagEntity and ProductEntity over the m:1 relation they have, using the relation between the fields:
		/// ProductTag.Upc - Product.Upc
		/// </summary>
		public virtual IEntityRelation ProductEntityUsingUpc
		{
			get
			{
				// Each tag row points at one product through Upc, with the foreign key held on the
				// tag row.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Product", false);
				// The Product key comes first and the ProductTag field second.
				relation.AddEntityFieldPair(HelperClasses.ProductFields.Upc, HelperClasses.ProductTagFields.Upc);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductTagEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductTagEntity and TagEntity over the m:1 relation they have, using the relation between the fields:
		/// ProductTag.TagId - Tag.TagId
		/// </summary>
		public virtual IEntityRelation TagEntityUsingTagId
		{
			get
			{
				// The second link points at one tag through TagId; together the two links let a
				// product reach its tags and a tag reach its products.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Tag", false);
				// The Tag key comes first and the ProductTag foreign key second.
				relation.AddEntityFieldPair(HelperClasses.TagFields.TagId, HelperClasses.ProductTagFields.TagId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TagEntity", false);
				// True marks ProductTag as the owning side of both relations in this class.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductTagEntity", true);
				return relation;
			}
		}




		/// <summary>Returns always null becaused it's not applicable for this entity. Subtypes should implement this method if needed.</summary>
		/// <param name="subTypeEntityName">The subtype's entity name
		/// </param>
		/// <returns>getSubTypeRelation("ProductTagEntity")</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so null is returned for any name.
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
