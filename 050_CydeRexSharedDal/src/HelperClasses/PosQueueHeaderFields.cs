namespace CydeRex.Shared.Dal.HelperClasses
{
    /// <summary>Field Creation Class for entity PosQueueHeaderEntity</summary>
	public class PosQueueHeaderFields
	{
		/// <summary>Creates a new PosQueueHeaderEntity.HeaderKey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HeaderKey { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PosQueueHeaderFieldIndex.HeaderKey);}}
		/// <summary>Creates a new PosQueueHeaderEntity.Priority field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Priority { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PosQueueHeaderFieldIndex.Priority);}}
		/// <summary>Creates a new PosQueueHeaderEntity.SubmitTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SubmitTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PosQueueHeaderFieldIndex.SubmitTime);}}
		/// <summary>Creates a new PosQueueHeaderEntity.LoginName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LoginName { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PosQueueHeaderFieldIndex.LoginName);}}
		/// <summary>Creates a new PosQueueHeaderEntity.Source field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Source { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PosQueueHeaderFieldIndex.Source);}}
		/// <summary>Creates a new PosQueueHeaderEntity.Comments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comments { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PosQueueHeaderFieldIndex.Comments);}}
		/// <summary>Creates a new PosQueueHeaderEntity.ProcessStartTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProcessStartTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PosQueueHeaderFieldIndex.ProcessStartTime);}}
		/// <summary>Creates a new PosQueueHeaderEntity.ProcessStopTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProcessStopTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(PosQueueHeaderFieldIndex.ProcessStopTime);}}

		/// <summary>Creates a new PosQueueHeaderFields instance.</summary>
		public PosQueueHeaderFields()
		{
		}
	}
}
