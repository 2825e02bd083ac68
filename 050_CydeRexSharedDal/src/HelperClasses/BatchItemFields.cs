using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity BatchItemEntity</summary>
	public class BatchItemFields
	{
		/// <summary>Creates a new BatchItemEntity.BatchId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchId
		{
			// BatchItem fields follow BatchItemFieldIndex; BatchId and StoreId here are separate
			// field objects from the ones in BatchFields.
			get { return EntityFieldFactory.Create(BatchItemFieldIndex.BatchId);}
		}

		/// <summary>Creates a new BatchItemEntity.StoreId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreId
		{
			get { return EntityFieldFactory.Create(BatchItemFieldIndex.StoreId);}
		}

		/// <summary>Creates a new BatchItemEntity.RowId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowId
		{
			// RowId is its own field alongside BatchId and StoreId.
			get { return EntityFieldFactory.Create(BatchItemFieldIndex.RowId);}
		}

		/// <summary>Creates a new BatchItemEntity.Upc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upc
		{
			get { return EntityFieldFactory.Create(BatchItemFieldIndex.Upc);}
		}

		/// <summary>Creates a new BatchItemEntity.DepartmentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentId
		{
			get { return EntityFieldFactory.Create(BatchItemFieldIndex.DepartmentId);}
		}

		/// <summary>Creates a new BatchItemEntity.Qty field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Qty
		{
			get { return EntityFieldFactory.Create(BatchItemFieldIndex.Qty);}
		}

		/// <summary>Creates a new BatchItemEntity.RegularUnitPrice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegularUnitPrice
		{
			// Regular and promoted price and cost are four distinct fields; read whichever pair
			// fits the pricing case.
			get { return EntityFieldFactory.Create(BatchItemFieldIndex.RegularUnitPrice);}
		}

		/// <summary>Creates a new BatchItemEntity.RegularUnitCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegularUnitCost
		{
			get { return EntityFieldFactory.Create(BatchItemFieldIndex.RegularUnitCost);}
		}

		/// <summary>Creates a new BatchItemEntity.PromotedUnitPrice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PromotedUnitPrice
		{
			get { return EntityFieldFactory.Create(BatchItemFieldIndex.PromotedUnitPrice);}
		}

		/// <summary>Creates a new BatchItemEntity.PromotedUnitCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PromotedUnitCost
		{
			get { return EntityFieldFactory.Create(BatchItemFieldIndex.PromotedUnitCost);}
		}

		/// <summary>Creates a new BatchItemEntity.ReasonCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReasonCode
		{
			// ReasonCode here matches the field name used in BatchReasonCodeMasterFields, but the
			// two are built from different index enums.
			get { return EntityFieldFactory.Create(BatchItemFieldIndex.ReasonCode);}
		}

		/// <summary>Creates a new BatchItemEntity.Comments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comments
		{
			get { return EntityFieldFactory.Create(BatchItemFieldIndex.Comments);}
		}
	}
}
