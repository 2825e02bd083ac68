using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity AllowanceBatchHeaderEntity</summary>
	public class AllowanceBatchHeaderFields
	{
		/// <summary>Creates a new AllowanceBatchHeaderEntity.BatchId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchId
		{
			// These properties are built from AllowanceBatchHeaderFieldIndex and share its member
			// names.
			get { return EntityFieldFactory.Create(AllowanceBatchHeaderFieldIndex.BatchId);}
		}

		/// <summary>Creates a new AllowanceBatchHeaderEntity.StoreId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreId
		{
			get { return EntityFieldFactory.Create(AllowanceBatchHeaderFieldIndex.StoreId);}
		}

		/// <summary>Creates a new AllowanceBatchHeaderEntity.Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			get { return EntityFieldFactory.Create(AllowanceBatchHeaderFieldIndex.Description);}
		}

		/// <summary>Creates a new AllowanceBatchHeaderEntity.SupplierId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierId
		{
			get { return EntityFieldFactory.Create(AllowanceBatchHeaderFieldIndex.SupplierId);}
		}

		/// <summary>Creates a new AllowanceBatchHeaderEntity.AllowanceStartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllowanceStartDate
		{
			// Start and end dates are separate fields; nothing here checks that one comes before
			// the other.
			get { return EntityFieldFactory.Create(AllowanceBatchHeaderFieldIndex.AllowanceStartDate);}
		}

		/// <summary>Creates a new AllowanceBatchHeaderEntity.AllowanceEndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllowanceEndDate
		{
			get { return EntityFieldFactory.Create(AllowanceBatchHeaderFieldIndex.AllowanceEndDate);}
		}

		/// <summary>Creates a new AllowanceBatchHeaderEntity.HostCreated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HostCreated
		{
			get { return EntityFieldFactory.Create(AllowanceBatchHeaderFieldIndex.HostCreated);}
		}

		/// <summary>Creates a new AllowanceBatchHeaderEntity.HostKey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HostKey
		{
			// As with the other getters, each read returns a new, unshared field instance.
			get { return EntityFieldFactory.Create(AllowanceBatchHeaderFieldIndex.HostKey);}
		}
	}
}
