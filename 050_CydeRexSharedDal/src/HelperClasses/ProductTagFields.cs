using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Dal.HelperClasses {
	/// <summary>Field Creation Class for entity ProductTagEntity</summary>
	public class ProductTagFields
	{
		/// <summary>Creates a new ProductTagEntity.TagId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TagId
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductTagFieldIndex.TagId); }
		}
		/// <summary>Creates a new ProductTagEntity.Upc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upc
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductTagFieldIndex.Upc); }
		}
	}
}
