using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Dal.HelperClasses {
	/// <summary>Field Creation Class for entity ProductTypeEntity</summary>
	public class ProductTypeFields
	{
		/// <summary>Creates a new ProductTypeEntity.ProductType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductType
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductTypeFieldIndex.ProductType); }
		}
		/// <summary>Creates a new ProductTypeEntity.ProductTypeDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductTypeDescription
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductTypeFieldIndex.ProductTypeDescription); }
		}
		/// <summary>Creates a new ProductTypeEntity.IncludeInSales field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IncludeInSales
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductTypeFieldIndex.IncludeInSales); }
		}
	}
}
