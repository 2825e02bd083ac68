using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;


namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ProductPrice. </summary>
	public class ProductPriceRelations
	{
		/// <summary>CTor, this class doesn't define the contained relation objects as static members and is therefore not a singleton. The singleton business logic should be either provided single static classes for every entity type or all in one Relations class. </summary>
		public ProductPriceRelations()
		{
		}
		
		/// <summary>Gets all relations of the ProductPriceEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call returns a new list that holds a new relation object.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.ProductEntityUsingUpc);
			return relations;
		}
		
#pragma warning disable 1591	// Disable missing xml comment warnings
		/// <summary>
		/// Many price rows belong to one product, and they are matched by Upc.
		/// </summary>
		public virtual IEntityRelation ProductEntityUsingUpc
		{
			get
			{
				// This is false because ProductPrice holds the foreign key. "Product" is the name
				// of the single-entity field on the price entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Product", false);
				// Product.Upc is the primary-key side and ProductPrice.Upc is the foreign-key
				// side. The order matters to the join.
				relation.AddEntityFieldPair(ProductFields.Upc, ProductPriceFields.Upc);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductPriceEntity", true);
				return relation;
			}
		}
		
#pragma warning restore 1591

		/// <summary>Gets a child subtype relation, otherwise null. Because entity inheritance can be more than 1 level of entities, it's possible that a member has to return true
		/// because for example a sub-childsub class wanted to fetch the subtype so CreateRelations() provides a direct relation from a superclass to a childsubclass, and isn't just a member of
		/// the childsubclass in the chain.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Relation for one level deeper into the hierarchy towards entity with the subtype specified, or null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// ProductPrice has no subtypes, so this is always null.
			return null;
		}
		
		/// <summary>Gets the superclass relation, or null if not found</summary>
		/// <returns>IEntityRelation object which represents the superclass relation, or null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// ProductPrice has no supertype, so this is always null.
			return null;
		}
	}
}
