using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Product. </summary>
	public class ProductRelations
	{
		/// <summary>CTor</summary>
		public ProductRelations()
		{
		}

		/// <summary>Gets all relations of the ProductEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AllowanceBatchDetailEntityUsingUpc);
			toReturn.Add(this.BatchItemEntityUsingUpc);
			toReturn.Add(this.CostBatchDetailEntityUsingUpc);
			toReturn.Add(this.LabelBatchDetailEntityUsingUpc);
			toReturn.Add(this.MultiStoreSupplierEntityUsingUpc);
			toReturn.Add(this.PosQueueItemEntityUsingUpc);
			toReturn.Add(this.ProductBatchDetailEntityUsingUpc);
			toReturn.Add(this.ProductCostAdjustmentEntityUsingUpc);
			toReturn.Add(this.ProductPriceEntityUsingUpc);
			toReturn.Add(this.ProductStoreEntityUsingUpc);
			toReturn.Add(this.ProductTagEntityUsingUpc);
			toReturn.Add(this.Register4680EntityUsingUpc);
			toReturn.Add(this.SupplierProductEntityUsingUpc);
			toReturn.Add(this.LocationItemEntityUsingUpc);
			toReturn.Add(this.ProductSignEntityUsingUpc);
			toReturn.Add(this.BrandEntityUsingBrandId);
			toReturn.Add(this.DepartmentEntityUsingDepartmentId);
			toReturn.Add(this.ProductStatusEntityUsingProductStatus);
			toReturn.Add(this.ProductTypeEntityUsingProductType);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ProductEntity and AllowanceBatchDetailEntity over the 1:n relation they have, using the relation between the fields: Product.Upc - AllowanceBatchDetail.Upc</summary>
		public virtual IEntityRelation AllowanceBatchDetailEntityUsingUpc
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "AllowanceBatchDetail", true);
				relation.AddEntityFieldPair(ProductFields.Upc, AllowanceBatchDetailFields.Upc);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AllowanceBatchDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductEntity and BatchItemEntity over the 1:n relation they have, using the relation between the fields: Product.Upc - BatchItem.Upc</summary>
		public virtual IEntityRelation BatchItemEntityUsingUpc
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BatchItem", true);
				relation.AddEntityFieldPair(ProductFields.Upc, BatchItemFields.Upc);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BatchItemEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductEntity and CostBatchDetailEntity over the 1:n relation they have, using the relation between the fields: Product.Upc - CostBatchDetail.Upc</summary>
		public virtual IEntityRelation CostBatchDetailEntityUsingUpc
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CostBatchDetail", true);
				relation.AddEntityFieldPair(ProductFields.Upc, CostBatchDetailFields.Upc);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CostBatchDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductEntity and LabelBatchDetailEntity over the 1:n relation they have, using the relation between the fields: Product.Upc - LabelBatchDetail.Upc</summary>
		public virtual IEntityRelation LabelBatchDetailEntityUsingUpc
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "LabelBatchDetail", true);
				relation.AddEntityFieldPair(ProductFields.Upc, LabelBatchDetailFields.Upc);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LabelBatchDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductEntity and MultiStoreSupplierEntity over the 1:n relation they have, using the relation between the fields: Product.Upc - MultiStoreSupplier.Upc</summary>
		public virtual IEntityRelation MultiStoreSupplierEntityUsingUpc
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MultiStoreSupplier", true);
				relation.AddEntityFieldPair(ProductFields.Upc, MultiStoreSupplierFields.Upc);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MultiStoreSupplierEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductEntity and PosQueueItemEntity over the 1:n relation they have, using the relation between the fields: Product.Upc - PosQueueItem.Upc</summary>
		public virtual IEntityRelation PosQueueItemEntityUsingUpc
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosQueueItem", true);
				relation.AddEntityFieldPair(ProductFields.Upc, PosQueueItemFields.Upc);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosQueueItemEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductEntity and ProductBatchDetailEntity over the 1:n relation they have, using the relation between the fields: Product.Upc - ProductBatchDetail.Upc</summary>
		public virtual IEntityRelation ProductBatchDetailEntityUsingUpc
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ProductBatchDetail", true);
				relation.AddEntityFieldPair(ProductFields.Upc, ProductBatchDetailFields.Upc);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductBatchDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductEntity and ProductCostAdjustmentEntity over the 1:n relation they have, using the relation between the fields: Product.Upc - ProductCostAdjustment.Upc</summary>
		public virtual IEntityRelation ProductCostAdjustmentEntityUsingUpc
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ProductCostAdjustment", true);
				relation.AddEntityFieldPair(ProductFields.Upc, ProductCostAdjustmentFields.Upc);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductCostAdjustmentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductEntity and ProductPriceEntity over the 1:n relation they have, using the relation between the fields: Product.Upc - ProductPrice.Upc</summary>
		public virtual IEntityRelation ProductPriceEntityUsingUpc
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ProductPrice", true);
				relation.AddEntityFieldPair(ProductFields.Upc, ProductPriceFields.Upc);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductPriceEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductEntity and ProductStoreEntity over the 1:n relation they have, using the relation between the fields: Product.Upc - ProductStore.Upc</summary>
		public virtual IEntityRelation ProductStoreEntityUsingUpc
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ProductStore", true);
				relation.AddEntityFieldPair(ProductFields.Upc, ProductStoreFields.Upc);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductStoreEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductEntity and ProductTagEntity over the 1:n relation they have, using the relation between the fields: Product.Upc - ProductTag.Upc</summary>
		public virtual IEntityRelation ProductTagEntityUsingUpc
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ProductTag", true);
				relation.AddEntityFieldPair(ProductFields.Upc, ProductTagFields.Upc);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductTagEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductEntity and Register4680Entity over the 1:n relation they have, using the relation between the fields: Product.Upc - Register4680.Upc</summary>
		public virtual IEntityRelation Register4680EntityUsingUpc
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Register4680", true);
				relation.AddEntityFieldPair(ProductFields.Upc, Register4680Fields.Upc);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("Register4680Entity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductEntity and SupplierProductEntity over the 1:n relation they have, using the relation between the fields: Product.Upc - SupplierProduct.Upc</summary>
		public virtual IEntityRelation SupplierProductEntityUsingUpc
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SupplierProduct", true);
				relation.AddEntityFieldPair(ProductFields.Upc, SupplierProductFields.Upc);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierProductEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductEntity and LocationItemEntity over the 1:1 relation they have, using the relation between the fields: Product.Upc - LocationItem.Upc</summary>
		public virtual IEntityRelation LocationItemEntityUsingUpc
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "LocationItem", true);
				relation.AddEntityFieldPair(ProductFields.Upc, LocationItemFields.Upc);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationItemEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductEntity and ProductSignEntity over the 1:1 relation they have, using the relation between the fields: Product.Upc - ProductSign.Upc</summary>
		public virtual IEntityRelation ProductSignEntityUsingUpc
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ProductSign", true);
				relation.AddEntityFieldPair(ProductFields.Upc, ProductSignFields.Upc);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductSignEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductEntity and BrandEntity over the m:1 relation they have, using the relation between the fields: Brand.BrandId - Product.BrandId</summary>
		public virtual IEntityRelation BrandEntityUsingBrandId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Brand", false);
				relation.AddEntityFieldPair(BrandFields.BrandId, ProductFields.BrandId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BrandEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields: Department.DepartmentId - Product.DepartmentId</summary>
		public virtual IEntityRelation DepartmentEntityUsingDepartmentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				relation.AddEntityFieldPair(DepartmentFields.DepartmentId, ProductFields.DepartmentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductEntity and ProductStatusEntity over the m:1 relation they have, using the relation between the fields: ProductStatus.ProductStatus - Product.ProductStatus</summary>
		public virtual IEntityRelation ProductStatusEntityUsingProductStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ProductStatus_", false);
				relation.AddEntityFieldPair(ProductStatusFields.ProductStatus, ProductFields.ProductStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductEntity and ProductTypeEntity over the m:1 relation they have, using the relation between the fields: ProductType.ProductType - Product.ProductType</summary>
		public virtual IEntityRelation ProductTypeEntityUsingProductType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ProductType_", false);
				relation.AddEntityFieldPair(ProductTypeFields.ProductType, ProductFields.ProductType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}
}
