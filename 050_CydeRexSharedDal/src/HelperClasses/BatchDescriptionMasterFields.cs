using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity BatchDescriptionMasterEntity</summary>
	public class BatchDescriptionMasterFields
	{
		/// <summary>Creates a new BatchDescriptionMasterEntity.BatchType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchType
		{
			// These getters use BatchDescriptionMasterFieldIndex; they are not shared with the
			// BatchType field of BatchFields.
			get { return EntityFieldFactory.Create(BatchDescriptionMasterFieldIndex.BatchType);}
		}

		/// <summary>Creates a new BatchDescriptionMasterEntity.ShortDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShortDescription
		{
			get { return EntityFieldFactory.Create(BatchDescriptionMasterFieldIndex.ShortDescription);}
		}

		/// <summary>Creates a new BatchDescriptionMasterEntity.Comments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comments
		{
			get { return EntityFieldFactory.Create(BatchDescriptionMasterFieldIndex.Comments);}
		}

		/// <summary>Creates a new BatchDescriptionMasterEntity.BalancingBatchShortDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BalancingBatchShortDescription
		{
			// A separate field for the balancing batch description, read through the same factory.
			get { return EntityFieldFactory.Create(BatchDescriptionMasterFieldIndex.BalancingBatchShortDescription);}
		}
	}
}
