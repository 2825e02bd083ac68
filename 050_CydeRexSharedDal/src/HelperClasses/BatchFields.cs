using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity BatchEntity</summary>
	public class BatchFields
	{
		/// <summary>Creates a new BatchEntity.BatchId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchId
		{
			// BatchFields getters take their index from BatchFieldIndex; the names must stay in
			// step with that enum.
			get { return EntityFieldFactory.Create(BatchFieldIndex.BatchId);}
		}

		/// <summary>Creates a new BatchEntity.StoreId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreId
		{
			get { return EntityFieldFactory.Create(BatchFieldIndex.StoreId);}
		}

		/// <summary>Creates a new BatchEntity.BatchType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchType
		{
			get { return EntityFieldFactory.Create(BatchFieldIndex.BatchType);}
		}

		/// <summary>Creates a new BatchEntity.ShortDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShortDescription
		{
			get { return EntityFieldFactory.Create(BatchFieldIndex.ShortDescription);}
		}

		/// <summary>Creates a new BatchEntity.CreateDatetime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreateDatetime
		{
			// The create, closed, polled, certify and history stamps are all separate fields, one
			// per step of the batch.
			get { return EntityFieldFactory.Create(BatchFieldIndex.CreateDatetime);}
		}

		/// <summary>Creates a new BatchEntity.CreateLoginName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreateLoginName
		{
			get { return EntityFieldFactory.Create(BatchFieldIndex.CreateLoginName);}
		}

		/// <summary>Creates a new BatchEntity.ClosedDatetime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClosedDatetime
		{
			// A null closed time in the database can become DateTime.MinValue when the
			// default-value provider is used.
			get { return EntityFieldFactory.Create(BatchFieldIndex.ClosedDatetime);}
		}

		/// <summary>Creates a new BatchEntity.PolledDatetime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PolledDatetime
		{
			get { return EntityFieldFactory.Create(BatchFieldIndex.PolledDatetime);}
		}

		/// <summary>Creates a new BatchEntity.CertifyDatetime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CertifyDatetime
		{
			get { return EntityFieldFactory.Create(BatchFieldIndex.CertifyDatetime);}
		}

		/// <summary>Creates a new BatchEntity.CertifyLoginName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CertifyLoginName
		{
			get { return EntityFieldFactory.Create(BatchFieldIndex.CertifyLoginName);}
		}

		/// <summary>Creates a new BatchEntity.Comments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comments
		{
			get { return EntityFieldFactory.Create(BatchFieldIndex.Comments);}
		}

		/// <summary>Creates a new BatchEntity.HistoryDatetime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HistoryDatetime
		{
			get { return EntityFieldFactory.Create(BatchFieldIndex.HistoryDatetime);}
		}

		/// <summary>Creates a new BatchEntity.HistoryLoginName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HistoryLoginName
		{
			// Each read creates a new field, so cache the result in a local when the same field is
			// used many times in a query.
			get { return EntityFieldFactory.Create(BatchFieldIndex.HistoryLoginName);}
		}
	}
}
