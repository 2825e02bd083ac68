using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity BatchReasonCodeMasterEntity</summary>
	public class BatchReasonCodeMasterFields
	{
		/// <summary>Creates a new BatchReasonCodeMasterEntity.ReasonCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReasonCode
		{
			// Getters here are built from BatchReasonCodeMasterFieldIndex.
			get { return EntityFieldFactory.Create(BatchReasonCodeMasterFieldIndex.ReasonCode);}
		}

		/// <summary>Creates a new BatchReasonCodeMasterEntity.ShortDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShortDescription
		{
			get { return EntityFieldFactory.Create(BatchReasonCodeMasterFieldIndex.ShortDescription);}
		}

		/// <summary>Creates a new BatchReasonCodeMasterEntity.DefaultProfitPercent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultProfitPercent
		{
			// If the column holds null and the provider is used, it maps to a decimal 0 only when
			// the field type is decimal.
			get { return EntityFieldFactory.Create(BatchReasonCodeMasterFieldIndex.DefaultProfitPercent);}
		}

		/// <summary>Creates a new BatchReasonCodeMasterEntity.Comments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comments
		{
			get { return EntityFieldFactory.Create(BatchReasonCodeMasterFieldIndex.Comments);}
		}
	}
}
