using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity AllowanceBatchDetailEntity</summary>
	public class AllowanceBatchDetailFields
	{
		/// <summary>Creates a new AllowanceBatchDetailEntity.Upc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upc
		{
			// Every getter builds a new field object on each call, so changing an alias or
			// expression on one does not affect any other.
			get { return EntityFieldFactory.Create(AllowanceBatchDetailFieldIndex.Upc);}
		}

		/// <summary>Creates a new AllowanceBatchDetailEntity.BatchId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchId
		{
			get { return EntityFieldFactory.Create(AllowanceBatchDetailFieldIndex.BatchId);}
		}

		/// <summary>Creates a new AllowanceBatchDetailEntity.StoreId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreId
		{
			get { return EntityFieldFactory.Create(AllowanceBatchDetailFieldIndex.StoreId);}
		}

		/// <summary>Creates a new AllowanceBatchDetailEntity.AllowanceThreshold field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllowanceThreshold
		{
			// Each property here maps one-to-one to an AllowanceBatchDetailFieldIndex value;
			// renaming either side breaks the link.
			get { return EntityFieldFactory.Create(AllowanceBatchDetailFieldIndex.AllowanceThreshold);}
		}

		/// <summary>Creates a new AllowanceBatchDetailEntity.AllowanceType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllowanceType
		{
			get { return EntityFieldFactory.Create(AllowanceBatchDetailFieldIndex.AllowanceType);}
		}

		/// <summary>Creates a new AllowanceBatchDetailEntity.AllowanceAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllowanceAmount
		{
			get { return EntityFieldFactory.Create(AllowanceBatchDetailFieldIndex.AllowanceAmount);}
		}

		/// <summary>Creates a new AllowanceBatchDetailEntity.AllowancePercent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllowancePercent
		{
			get { return EntityFieldFactory.Create(AllowanceBatchDetailFieldIndex.AllowancePercent);}
		}

		/// <summary>Creates a new AllowanceBatchDetailEntity.CommonDealType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CommonDealType
		{
			// Adding a field means adding a matching enum member first, or this getter will not
			// compile.
			get { return EntityFieldFactory.Create(AllowanceBatchDetailFieldIndex.CommonDealType);}
		}
	}
}
