using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity CostBatchDetailEntity</summary>
	public class CostBatchDetailFields
	{
		/// <summary>Creates a new CostBatchDetailEntity.Upc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upc
		{
			// CostBatchDetail fields come from CostBatchDetailFieldIndex.
			get { return EntityFieldFactory.Create(CostBatchDetailFieldIndex.Upc);}
		}

		/// <summary>Creates a new CostBatchDetailEntity.BatchId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchId
		{
			get { return EntityFieldFactory.Create(CostBatchDetailFieldIndex.BatchId);}
		}

		/// <summary>Creates a new CostBatchDetailEntity.StoreId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreId
		{
			get { return EntityFieldFactory.Create(CostBatchDetailFieldIndex.StoreId);}
		}

		/// <summary>Creates a new CostBatchDetailEntity.Sku field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sku
		{
			get { return EntityFieldFactory.Create(CostBatchDetailFieldIndex.Sku);}
		}

		/// <summary>Creates a new CostBatchDetailEntity.Cost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cost
		{
			get { return EntityFieldFactory.Create(CostBatchDetailFieldIndex.Cost);}
		}

		/// <summary>Creates a new CostBatchDetailEntity.IsPrimary field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPrimary
		{
			// A null flag read through the default provider becomes false when the field is
			// Boolean.
			get { return EntityFieldFactory.Create(CostBatchDetailFieldIndex.IsPrimary);}
		}

		/// <summary>Creates a new CostBatchDetailEntity.CaseUpc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CaseUpc
		{
			// CaseUpc and ContainerUpc are separate fields from the item Upc.
			get { return EntityFieldFactory.Create(CostBatchDetailFieldIndex.CaseUpc);}
		}

		/// <summary>Creates a new CostBatchDetailEntity.PackSize field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PackSize
		{
			get { return EntityFieldFactory.Create(CostBatchDetailFieldIndex.PackSize);}
		}

		/// <summary>Creates a new CostBatchDetailEntity.ContainerUpc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContainerUpc
		{
			get { return EntityFieldFactory.Create(CostBatchDetailFieldIndex.ContainerUpc);}
		}

		/// <summary>Creates a new CostBatchDetailEntity.HasProcessed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasProcessed
		{
			get { return EntityFieldFactory.Create(CostBatchDetailFieldIndex.HasProcessed);}
		}
	}
}
