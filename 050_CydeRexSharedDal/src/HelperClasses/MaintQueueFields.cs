namespace CydeRex.Shared.Dal.HelperClasses
{
    /// <summary>Field Creation Class for entity MaintQueueEntity</summary>
	public class MaintQueueFields
	{
		/// <summary>Creates a new MaintQueueEntity.RowId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowId { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(MaintQueueFieldIndex.RowId);}}
		/// <summary>Creates a new MaintQueueEntity.ProfileName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProfileName { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(MaintQueueFieldIndex.ProfileName);}}
		/// <summary>Creates a new MaintQueueEntity.ActionType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActionType { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(MaintQueueFieldIndex.ActionType);}}
		/// <summary>Creates a new MaintQueueEntity.Filename field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Filename { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(MaintQueueFieldIndex.Filename);}}
		/// <summary>Creates a new MaintQueueEntity.Filesize field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Filesize { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(MaintQueueFieldIndex.Filesize);}}
		/// <summary>Creates a new MaintQueueEntity.Successful field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Successful { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(MaintQueueFieldIndex.Successful);}}
		/// <summary>Creates a new MaintQueueEntity.ReceiveTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReceiveTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(MaintQueueFieldIndex.ReceiveTime);}}
		/// <summary>Creates a new MaintQueueEntity.ProcessStartTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProcessStartTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(MaintQueueFieldIndex.ProcessStartTime);}}
		/// <summary>Creates a new MaintQueueEntity.ProcessStopTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProcessStopTime { get { return CydeRex.Shared.Dal.FactoryClasses.EntityFieldFactory.Create(MaintQueueFieldIndex.ProcessStopTime);}}

		/// <summary>Creates a new MaintQueueFields instance.</summary>
		public MaintQueueFields()
		{
		}
	}
}
