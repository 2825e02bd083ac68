using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
using CydeRex.Dw.Dal.RelationClasses;


namespace CydeRex.Dw.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity MaintQueueLogEntity</summary>
	public class MaintQueueLogFields
	{
		/// <summary>Creates a new RowId field instance</summary>
		public static EntityField2 RowId
		{
			// Each read creates a new field from MaintQueueLogFieldIndex. RequestId here is this
			// entity's field and is separate from the queue classes' RequestId.
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueLogFieldIndex.RowId);}
		}
		/// <summary>Creates a new RequestId field instance</summary>
		public static EntityField2 RequestId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueLogFieldIndex.RequestId);}
		}
		/// <summary>Creates a new LogTime field instance</summary>
		public static EntityField2 LogTime
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueLogFieldIndex.LogTime);}
		}
		/// <summary>Creates a new IsError field instance</summary>
		public static EntityField2 IsError
		{
			// IsError, Message and ExceptionText are independent fields. This class sets no rule
			// between them.
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueLogFieldIndex.IsError);}
		}
		/// <summary>Creates a new Message field instance</summary>
		public static EntityField2 Message
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueLogFieldIndex.Message);}
		}
		/// <summary>Creates a new ExceptionText field instance</summary>
		public static EntityField2 ExceptionText
		{
			get { return (EntityField2)EntityFieldFactory.Create(MaintQueueLogFieldIndex.ExceptionText);}
		}
	}
}
