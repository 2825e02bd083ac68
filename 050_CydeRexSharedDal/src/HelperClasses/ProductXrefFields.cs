using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Dal.HelperClasses {
	/// <summary>Field Creation Class for entity ProductXrefEntity</summary>
	public class ProductXrefFields
	{
		/// <summary>Creates a new ProductXrefEntity.Upc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upc
		{ 
			// ProductXrefFields.ProductStatus uses ProductXrefFieldIndex, not
			// ProductStatusFieldIndex. It is a different field from
			// ProductStatusFields.ProductStatus, even though the names match.
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductXrefFieldIndex.Upc); }
		}
		/// <summary>Creates a new ProductXrefEntity.ProductSize field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductSize
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductXrefFieldIndex.ProductSize); }
		}
		/// <summary>Creates a new ProductXrefEntity.ProductUom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductUom
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductXrefFieldIndex.ProductUom); }
		}
		/// <summary>Creates a new ProductXrefEntity.BrandName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrandName
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductXrefFieldIndex.BrandName); }
		}
		/// <summary>Creates a new ProductXrefEntity.BrandItemDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrandItemDescription
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductXrefFieldIndex.BrandItemDescription); }
		}
		/// <summary>Creates a new ProductXrefEntity.OrdDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrdDescription
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductXrefFieldIndex.OrdDescription); }
		}
		/// <summary>Creates a new ProductXrefEntity.SectionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SectionId
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductXrefFieldIndex.SectionId); }
		}
		/// <summary>Creates a new ProductXrefEntity.ProductAvailableDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductAvailableDate
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductXrefFieldIndex.ProductAvailableDate); }
		}
		/// <summary>Creates a new ProductXrefEntity.ProductStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductStatus
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductXrefFieldIndex.ProductStatus); }
		}
		/// <summary>Creates a new ProductXrefEntity.StatusModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusModifiedDate
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductXrefFieldIndex.StatusModifiedDate); }
		}
		/// <summary>Creates a new ProductXrefEntity.SupplierId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierId
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductXrefFieldIndex.SupplierId); }
		}
		/// <summary>Creates a new ProductXrefEntity.SupplierSku field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierSku
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductXrefFieldIndex.SupplierSku); }
		}
		/// <summary>Creates a new ProductXrefEntity.PackageSize field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PackageSize
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductXrefFieldIndex.PackageSize); }
		}
		/// <summary>Creates a new ProductXrefEntity.ProductCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductCost
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductXrefFieldIndex.ProductCost); }
		}
		/// <summary>Creates a new ProductXrefEntity.CaseWeight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CaseWeight
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductXrefFieldIndex.CaseWeight); }
		}
		/// <summary>Creates a new ProductXrefEntity.CaseUpc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CaseUpc
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductXrefFieldIndex.CaseUpc); }
		}
		/// <summary>Creates a new ProductXrefEntity.Smi field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Smi
		{ 
			// Smi, Fac and Pri are used as named. The mapping depends only on the index value
			// passed to the factory.
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductXrefFieldIndex.Smi); }
		}
		/// <summary>Creates a new ProductXrefEntity.Fac field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fac
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductXrefFieldIndex.Fac); }
		}
		/// <summary>Creates a new ProductXrefEntity.Pri field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Pri
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductXrefFieldIndex.Pri); }
		}
		/// <summary>Creates a new ProductXrefEntity.ShipType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipType
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductXrefFieldIndex.ShipType); }
		}
	}
}
