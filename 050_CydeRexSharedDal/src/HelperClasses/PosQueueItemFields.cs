namespace CydeRex.Shared.Dal.HelperClasses
{
    /// <summary>Field Creation Class for entity PosQueueItemEntity</summary>
	public class PosQueueItemFields
	{
		/// <summary>Creates a new PosQueueItemEntity.HeaderKey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HeaderKey { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PosQueueItemFieldIndex.HeaderKey);}}
		/// <summary>Creates a new PosQueueItemEntity.ItemPriority field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemPriority { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PosQueueItemFieldIndex.ItemPriority);}}
		/// <summary>Creates a new PosQueueItemEntity.Upc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Upc { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PosQueueItemFieldIndex.Upc);}}
		/// <summary>Creates a new PosQueueItemEntity.Batchid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Batchid { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PosQueueItemFieldIndex.Batchid);}}
		/// <summary>Creates a new PosQueueItemEntity.ProcessStartTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProcessStartTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PosQueueItemFieldIndex.ProcessStartTime);}}
		/// <summary>Creates a new PosQueueItemEntity.ProcessStopTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProcessStopTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PosQueueItemFieldIndex.ProcessStopTime);}}
		/// <summary>Creates a new PosQueueItemEntity.Successful field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Successful { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PosQueueItemFieldIndex.Successful);}}
		/// <summary>Creates a new PosQueueItemEntity.ProcessStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProcessStatus { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PosQueueItemFieldIndex.ProcessStatus);}}

		/// <summary>Creates a new PosQueueItemFields instance.</summary>
		public PosQueueItemFields()
		{
		}
	}
}
