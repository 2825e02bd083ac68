using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Dal.HelperClasses {
	/// <summary>Field Creation Class for entity ProductSignEntity</summary>
	public class ProductSignFields
	{
		/// <summary>Creates a new ProductSignEntity.Upc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upc
		{ 
			// Each read calls EntityFieldFactory.Create again rather than returning a stored
			// field, so a caller that sets an alias or other state on the result should keep its
			// own reference.
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.Upc); }
		}
		/// <summary>Creates a new ProductSignEntity.ReviewedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReviewedDate
		{ 
			// The field is chosen only by the ProductSignFieldIndex value passed here. Renaming
			// this property does not change which column it maps to, but changing the index does.
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.ReviewedDate); }
		}
		/// <summary>Creates a new ProductSignEntity.SoldAs field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SoldAs
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.SoldAs); }
		}
		/// <summary>Creates a new ProductSignEntity.DisplayBrand field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayBrand
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.DisplayBrand); }
		}
		/// <summary>Creates a new ProductSignEntity.DisplayDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayDescription
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.DisplayDescription); }
		}
		/// <summary>Creates a new ProductSignEntity.DisplayComment1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayComment1
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.DisplayComment1); }
		}
		/// <summary>Creates a new ProductSignEntity.DisplayComment2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayComment2
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.DisplayComment2); }
		}
		/// <summary>Creates a new ProductSignEntity.DisplayComment3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayComment3
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.DisplayComment3); }
		}
		/// <summary>Creates a new ProductSignEntity.ItemAttribute1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute1
		{ 
			// ItemAttribute1 to ItemAttribute10 differ only in their index value. Adding an
			// attribute needs both a new index member and a new property like these.
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.ItemAttribute1); }
		}
		/// <summary>Creates a new ProductSignEntity.ItemAttribute2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute2
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.ItemAttribute2); }
		}
		/// <summary>Creates a new ProductSignEntity.ItemAttribute3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute3
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.ItemAttribute3); }
		}
		/// <summary>Creates a new ProductSignEntity.ItemAttribute4 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute4
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.ItemAttribute4); }
		}
		/// <summary>Creates a new ProductSignEntity.ItemAttribute5 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute5
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.ItemAttribute5); }
		}
		/// <summary>Creates a new ProductSignEntity.ItemAttribute6 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute6
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.ItemAttribute6); }
		}
		/// <summary>Creates a new ProductSignEntity.ItemAttribute7 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute7
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.ItemAttribute7); }
		}
		/// <summary>Creates a new ProductSignEntity.ItemAttribute8 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute8
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.ItemAttribute8); }
		}
		/// <summary>Creates a new ProductSignEntity.ItemAttribute9 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute9
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.ItemAttribute9); }
		}
		/// <summary>Creates a new ProductSignEntity.ItemAttribute10 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemAttribute10
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.ItemAttribute10); }
		}
		/// <summary>Creates a new ProductSignEntity.GroupSizeRange field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupSizeRange
		{ 
			// Group fields follow the same pattern. The property name and its index name must stay
			// matched, or queries will filter on the wrong column without any error.
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.GroupSizeRange); }
		}
		/// <summary>Creates a new ProductSignEntity.GroupBrandName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupBrandName
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.GroupBrandName); }
		}
		/// <summary>Creates a new ProductSignEntity.GroupItemDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupItemDescription
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.GroupItemDescription); }
		}
		/// <summary>Creates a new ProductSignEntity.GroupPrintQty field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupPrintQty
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.GroupPrintQty); }
		}
		/// <summary>Creates a new ProductSignEntity.GroupComment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupComment
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductSignFieldIndex.GroupComment); }
		}
	}
}
