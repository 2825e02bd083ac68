using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
using CydeRex.Dw.Dal.RelationClasses;


namespace CydeRex.Dw.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity MaintQueueArchiveEntity</summary>
	public class MaintQueueArchiveFields
	{
		/// <summary>Creates a new RowId field instance</summary>
		public static EntityField2 RowId
		{
			// This class mirrors MaintQueueFields member for member but builds fields from
			// MaintQueueArchiveFieldIndex. Keep the two lists in step when the queue layout
			// changes, or copies between them will not line up.
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueArchiveFieldIndex.RowId);}
		}
		/// <summary>Creates a new RequestId field instance</summary>
		public static EntityField2 RequestId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueArchiveFieldIndex.RequestId);}
		}
		/// <summary>Creates a new StoreNumber field instance</summary>
		public static EntityField2 StoreNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueArchiveFieldIndex.StoreNumber);}
		}
		/// <summary>Creates a new ProfileName field instance</summary>
		public static EntityField2 ProfileName
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueArchiveFieldIndex.ProfileName);}
		}
		/// <summary>Creates a new ByteCount field instance</summary>
		public static EntityField2 ByteCount
		{
			// ByteCount and RowCount are separate fields from RowId, and each read returns a new
			// instance.
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueArchiveFieldIndex.ByteCount);}
		}
		/// <summary>Creates a new RowCount field instance</summary>
		public static EntityField2 RowCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueArchiveFieldIndex.RowCount);}
		}
		/// <summary>Creates a new ReceiveTime field instance</summary>
		public static EntityField2 ReceiveTime
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueArchiveFieldIndex.ReceiveTime);}
		}
		/// <summary>Creates a new ProcessStartTime field instance</summary>
		public static EntityField2 ProcessStartTime
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueArchiveFieldIndex.ProcessStartTime);}
		}
		/// <summary>Creates a new ProcessStopTime field instance</summary>
		public static EntityField2 ProcessStopTime
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueArchiveFieldIndex.ProcessStopTime);}
		}
		/// <summary>Creates a new Successful field instance</summary>
		public static EntityField2 Successful
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueArchiveFieldIndex.Successful);}
		}
		/// <summary>Creates a new Path field instance</summary>
		public static EntityField2 Path
		{
			// Every getter returns a freshly created field, so it is safe to add an alias or
			// expression to the result without touching other callers.
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueArchiveFieldIndex.Path);}
		}
	}
}
