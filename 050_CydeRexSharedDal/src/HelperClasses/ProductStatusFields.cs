using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Dal.HelperClasses {
	/// <summary>Field Creation Class for entity ProductStatusEntity</summary>
	public class ProductStatusFields
	{
		/// <summary>Creates a new ProductStatusEntity.ProductStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductStatus
		{ 
			// This repeats the ProductSign pattern with ProductStatusFieldIndex. Every read
			// returns the result of a fresh factory call.
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStatusFieldIndex.ProductStatus); }
		}
		/// <summary>Creates a new ProductStatusEntity.ProductStatusDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductStatusDescription
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStatusFieldIndex.ProductStatusDescription); }
		}
	}
}
