using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
using CydeRex.Dw.Dal.RelationClasses;


namespace CydeRex.Dw.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity MaintQueueEntity</summary>
	public class MaintQueueFields
	{
		/// <summary>Creates a new RowId field instance</summary>
		public static EntityField2 RowId
		{
			// Each read creates a new field instance from MaintQueueFieldIndex, so a changed field
			// never leaks into other queries.
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueFieldIndex.RowId);}
		}
		/// <summary>Creates a new RequestId field instance</summary>
		public static EntityField2 RequestId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueFieldIndex.RequestId);}
		}
		/// <summary>Creates a new StoreNumber field instance</summary>
		public static EntityField2 StoreNumber
		{
			// The property names match MaintQueueArchiveFields one for one, but the fields belong
			// to a different entity. Using a field from the wrong class in a predicate refers to
			// the other table.
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueFieldIndex.StoreNumber);}
		}
		/// <summary>Creates a new ProfileName field instance</summary>
		public static EntityField2 ProfileName
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueFieldIndex.ProfileName);}
		}
		/// <summary>Creates a new ByteCount field instance</summary>
		public static EntityField2 ByteCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueFieldIndex.ByteCount);}
		}
		/// <summary>Creates a new RowCount field instance</summary>
		public static EntityField2 RowCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueFieldIndex.RowCount);}
		}
		/// <summary>Creates a new ReceiveTime field instance</summary>
		public static EntityField2 ReceiveTime
		{
			// ReceiveTime, ProcessStartTime and ProcessStopTime are three independent fields.
			// Nothing in this class relates them to each other or orders them.
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueFieldIndex.ReceiveTime);}
		}
		/// <summary>Creates a new ProcessStartTime field instance</summary>
		public static EntityField2 ProcessStartTime
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueFieldIndex.ProcessStartTime);}
		}
		/// <summary>Creates a new ProcessStopTime field instance</summary>
		public static EntityField2 ProcessStopTime
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueFieldIndex.ProcessStopTime);}
		}
		/// <summary>Creates a new Successful field instance</summary>
		public static EntityField2 Successful
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueFieldIndex.Successful);}
		}
		/// <summary>Creates a new Path field instance</summary>
		public static EntityField2 Path
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueFieldIndex.Path);}
		}
	}
}
