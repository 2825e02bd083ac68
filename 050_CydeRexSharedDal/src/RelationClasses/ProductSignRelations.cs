using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ProductSign. </summary>
	public class ProductSignRelations
	{
		/// <summary>CTor</summary>
		public ProductSignRelations()
		{
		}
	
		/// <summary>Gets all relations of the ProductSignEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// ProductSign has a single relation, to Product.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ProductEntityUsingUpc);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ProductSignEntity and ProductEntity over the 1:1 relation they have, using the relation between the fields:
		/// Product.Upc - ProductSign.Upc
		/// </summary>
		public virtual IEntityRelation ProductEntityUsingUpc
		{
			get
			{
				// This is a 1:1 relation keyed on Upc, so each product has at most one sign row.
				// The sign holds the foreign key, so the flag is false.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Product", false);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.ProductFields.Upc, CydeRex.Shared.Dal.HelperClasses.ProductSignFields.Upc);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", false);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductSignEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}

namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticProductSignRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProductEntityUsingUpcStatic = new ProductSignRelations().ProductEntityUsingUpc;

		/// <summary>CTor</summary>
		static StaticProductSignRelations()
		{
		}
	}
}
