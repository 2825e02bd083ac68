using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Dal.HelperClasses {
	/// <summary>Field Creation Class for entity ProductStoreEntity</summary>
	public class ProductStoreFields
	{
		/// <summary>Creates a new ProductStoreEntity.StoreId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreId
		{ 
			// Every property reads through EntityFieldFactory.Create with a ProductStoreFieldIndex
			// value. Each access gives the caller its own result to build a predicate or sort
			// from.
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.StoreId); }
		}
		/// <summary>Creates a new ProductStoreEntity.Upc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upc
		{ 
			// Upc exists in several of these classes, each with its own index enum. Mixing
			// ProductStoreFields.Upc into a query meant for another table's Upc targets a
			// different entity.
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.Upc); }
		}
		/// <summary>Creates a new ProductStoreEntity.MarkUpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarkUpId
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.MarkUpId); }
		}
		/// <summary>Creates a new ProductStoreEntity.DepositUpc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepositUpc
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.DepositUpc); }
		}
		/// <summary>Creates a new ProductStoreEntity.CouponUpc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CouponUpc
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.CouponUpc); }
		}
		/// <summary>Creates a new ProductStoreEntity.QtyOnHand field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QtyOnHand
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.QtyOnHand); }
		}
		/// <summary>Creates a new ProductStoreEntity.QtyOnOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QtyOnOrder
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.QtyOnOrder); }
		}
		/// <summary>Creates a new ProductStoreEntity.ReportingCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReportingCode
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.ReportingCode); }
		}
		/// <summary>Creates a new ProductStoreEntity.InventoryCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InventoryCost
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.InventoryCost); }
		}
		/// <summary>Creates a new ProductStoreEntity.FoodStamp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FoodStamp
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.FoodStamp); }
		}
		/// <summary>Creates a new ProductStoreEntity.TradingStamp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TradingStamp
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.TradingStamp); }
		}
		/// <summary>Creates a new ProductStoreEntity.Wic field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Wic
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.Wic); }
		}
		/// <summary>Creates a new ProductStoreEntity.TaxA field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxA
		{ 
			// TaxA to TaxF are six separate fields that differ only by index. Keep each property
			// paired with the matching index name.
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.TaxA); }
		}
		/// <summary>Creates a new ProductStoreEntity.TaxB field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxB
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.TaxB); }
		}
		/// <summary>Creates a new ProductStoreEntity.TaxC field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxC
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.TaxC); }
		}
		/// <summary>Creates a new ProductStoreEntity.TaxD field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxD
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.TaxD); }
		}
		/// <summary>Creates a new ProductStoreEntity.TaxE field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxE
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.TaxE); }
		}
		/// <summary>Creates a new ProductStoreEntity.TaxF field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxF
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.TaxF); }
		}
		/// <summary>Creates a new ProductStoreEntity.LabelSize field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LabelSize
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.LabelSize); }
		}
		/// <summary>Creates a new ProductStoreEntity.Posvalid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Posvalid
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.Posvalid); }
		}
		/// <summary>Creates a new ProductStoreEntity.LabelRequestDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LabelRequestDate
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.LabelRequestDate); }
		}
		/// <summary>Creates a new ProductStoreEntity.SignRequestDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignRequestDate
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.SignRequestDate); }
		}
		/// <summary>Creates a new ProductStoreEntity.QhpQualifiedHealthcareItem field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QhpQualifiedHealthcareItem
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.QhpQualifiedHealthcareItem); }
		}
		/// <summary>Creates a new ProductStoreEntity.RxPrescriptionItem field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RxPrescriptionItem
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.RxPrescriptionItem); }
		}
		/// <summary>Creates a new ProductStoreEntity.WicCvv field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WicCvv
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.WicCvv); }
		}
		/// <summary>Creates a new ProductStoreEntity.NewItemReviewDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NewItemReviewDate
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.NewItemReviewDate); }
		}
		/// <summary>Creates a new ProductStoreEntity.LabelRequestUser field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LabelRequestUser
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.LabelRequestUser); }
		}
		/// <summary>Creates a new ProductStoreEntity.SignRequestUser field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignRequestUser
		{ 
			get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(ProductStoreFieldIndex.SignRequestUser); }
		}
	}
}
