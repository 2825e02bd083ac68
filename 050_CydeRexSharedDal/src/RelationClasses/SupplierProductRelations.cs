using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SupplierProduct. </summary>
	public class SupplierProductRelations
	{
		/// <summary>CTor</summary>
		public SupplierProductRelations()
		{
		}
	
		/// <summary>Gets all relations of the SupplierProductEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// SupplierProduct is the PK side for MultiStoreSupplier and the FK side for Product,
			// ProductMarkup and Supplier.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MultiStoreSupplierEntityUsingSupplierIdUpc);
			toReturn.Add(this.ProductEntityUsingUpc);
			toReturn.Add(this.ProductMarkupEntityUsingMarkupId);
			toReturn.Add(this.SupplierEntityUsingSupplierId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SupplierProductEntity and MultiStoreSupplierEntity over the 1:n relation they have, using the relation between the fields:
		/// SupplierProduct.SupplierId - MultiStoreSupplier.SupplierId
		/// SupplierProduct.Upc - MultiStoreSupplier.Upc
		/// </summary>
		public virtual IEntityRelation MultiStoreSupplierEntityUsingSupplierIdUpc
		{
			get
			{
				// The 1:n link to MultiStoreSupplier uses the pair SupplierId plus Upc, so a
				// MultiStoreSupplier row belongs to one specific supplier's product.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MultiStoreSupplier", true);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.SupplierProductFields.SupplierId, CydeRex.Shared.Dal.HelperClasses.MultiStoreSupplierFields.SupplierId);
				// Without this second pair the join would match every MultiStoreSupplier row of
				// the supplier, whatever the product.
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.SupplierProductFields.Upc, CydeRex.Shared.Dal.HelperClasses.MultiStoreSupplierFields.Upc);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierProductEntity", true);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MultiStoreSupplierEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between SupplierProductEntity and ProductEntity over the m:1 relation they have, using the relation between the fields:
		/// Product.Upc - SupplierProduct.Upc
		/// </summary>
		public virtual IEntityRelation ProductEntityUsingUpc
		{
			get
			{
				// The Upc column is shared with the composite key above. Here it joins alone, to
				// Product.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Product", false);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.ProductFields.Upc, CydeRex.Shared.Dal.HelperClasses.SupplierProductFields.Upc);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", false);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierProductEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between SupplierProductEntity and ProductMarkupEntity over the m:1 relation they have, using the relation between the fields:
		/// ProductMarkup.MarkupId - SupplierProduct.MarkupId
		/// </summary>
		public virtual IEntityRelation ProductMarkupEntityUsingMarkupId
		{
			get
			{
				// MarkupId links each supplier product to a single ProductMarkup row.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ProductMarkup", false);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.ProductMarkupFields.MarkupId, CydeRex.Shared.Dal.HelperClasses.SupplierProductFields.MarkupId);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductMarkupEntity", false);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierProductEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between SupplierProductEntity and SupplierEntity over the m:1 relation they have, using the relation between the fields:
		/// Supplier.SupplierId - SupplierProduct.SupplierId
		/// </summary>
		public virtual IEntityRelation SupplierEntityUsingSupplierId
		{
			get
			{
				// This relation uses only SupplierId from the composite key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Supplier", false);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.SupplierFields.SupplierId, CydeRex.Shared.Dal.HelperClasses.SupplierProductFields.SupplierId);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierEntity", false);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierProductEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
