namespace CydeRex.Shared.Dal.HelperClasses
{
    /// <summary>Field Creation Class for entity ProductEntity</summary>
	public class ProductFields
	{
		/// <summary>Creates a new ProductEntity.Upc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upc { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductFieldIndex.Upc);}}
		/// <summary>Creates a new ProductEntity.ProductType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductType { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductFieldIndex.ProductType);}}
		/// <summary>Creates a new ProductEntity.BrandId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrandId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductFieldIndex.BrandId);}}
		/// <summary>Creates a new ProductEntity.BrandItemDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrandItemDescription { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductFieldIndex.BrandItemDescription);}}
		/// <summary>Creates a new ProductEntity.ProductStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductStatus { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductFieldIndex.ProductStatus);}}
		/// <summary>Creates a new ProductEntity.StatusModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusModifiedDate { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductFieldIndex.StatusModifiedDate);}}
		/// <summary>Creates a new ProductEntity.ProductAvailableDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductAvailableDate { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductFieldIndex.ProductAvailableDate);}}
		/// <summary>Creates a new ProductEntity.DepartmentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductFieldIndex.DepartmentId);}}
		/// <summary>Creates a new ProductEntity.SectionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SectionId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductFieldIndex.SectionId);}}
		/// <summary>Creates a new ProductEntity.ProductSize field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductSize { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductFieldIndex.ProductSize);}}
		/// <summary>Creates a new ProductEntity.ProductUom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductUom { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductFieldIndex.ProductUom);}}
		/// <summary>Creates a new ProductEntity.CreateDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreateDate { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductFieldIndex.CreateDate);}}
		/// <summary>Creates a new ProductEntity.ReceiveByWeight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReceiveByWeight { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductFieldIndex.ReceiveByWeight);}}
		/// <summary>Creates a new ProductEntity.NewItemReviewDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NewItemReviewDate { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductFieldIndex.NewItemReviewDate);}}

		/// <summary>Creates a new ProductFields instance.</summary>
		public ProductFields()
		{
		}
	}
}
