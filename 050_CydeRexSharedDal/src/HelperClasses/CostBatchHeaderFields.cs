using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity CostBatchHeaderEntity</summary>
	public class CostBatchHeaderFields
	{
		/// <summary>Creates a new CostBatchHeaderEntity.BatchId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchId
		{
			// CostBatchHeader fields are built from CostBatchHeaderFieldIndex; the header has no
			// end-date field.
			get { return EntityFieldFactory.Create(CostBatchHeaderFieldIndex.BatchId);}
		}

		/// <summary>Creates a new CostBatchHeaderEntity.StoreId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreId
		{
			get { return EntityFieldFactory.Create(CostBatchHeaderFieldIndex.StoreId);}
		}

		/// <summary>Creates a new CostBatchHeaderEntity.SupplierId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierId
		{
			get { return EntityFieldFactory.Create(CostBatchHeaderFieldIndex.SupplierId);}
		}

		/// <summary>Creates a new CostBatchHeaderEntity.Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			get { return EntityFieldFactory.Create(CostBatchHeaderFieldIndex.Description);}
		}

		/// <summary>Creates a new CostBatchHeaderEntity.StartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartDate
		{
			get { return EntityFieldFactory.Create(CostBatchHeaderFieldIndex.StartDate);}
		}
	}
}
