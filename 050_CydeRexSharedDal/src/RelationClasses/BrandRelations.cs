using System.Collections.Generic;

namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Brand. </summary>
	public class BrandRelations
	{
		/// <summary>CTor</summary>
		public BrandRelations()
		{
		}

		/// <summary>Gets all relations of the BrandEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A fresh list is created on every call, so a caller that edits it does not change
			// later results.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.ProductEntityUsingBrandId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between BrandEntity and ProductEntity over the 1:n relation they have, using the relation between the fields: Brand.BrandId - Product.BrandId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProductEntityUsingBrandId
		{
			get
			{
				// Brand is the one side and the primary key side; each Product points to at most
				// one Brand through BrandId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Product", true);
				// Products whose BrandId matches no Brand never appear in a join made through this
				// relation.
				relation.AddEntityFieldPair(HelperClasses.BrandFields.BrandId, HelperClasses.ProductFields.BrandId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BrandEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", false);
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
