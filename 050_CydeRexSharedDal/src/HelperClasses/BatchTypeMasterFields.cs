using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity BatchTypeMasterEntity</summary>
	public class BatchTypeMasterFields
	{
		/// <summary>Creates a new BatchTypeMasterEntity.BatchType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BatchType
		{
			// BatchTypeMaster fields come from BatchTypeMasterFieldIndex.
			get { return EntityFieldFactory.Create(BatchTypeMasterFieldIndex.BatchType);}
		}

		/// <summary>Creates a new BatchTypeMasterEntity.ShortDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShortDescription
		{
			get { return EntityFieldFactory.Create(BatchTypeMasterFieldIndex.ShortDescription);}
		}

		/// <summary>Creates a new BatchTypeMasterEntity.Comments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comments
		{
			get { return EntityFieldFactory.Create(BatchTypeMasterFieldIndex.Comments);}
		}
	}
}
