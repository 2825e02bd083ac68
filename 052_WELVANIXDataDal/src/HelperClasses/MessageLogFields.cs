using WELVANIX.Data.Dal.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace WELVANIX.Data.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity MessageLogEntity</summary>
	public class MessageLogFields
	{
		/// <summary>Creates a new MessageLogEntity.RowId field instance</summary>
		public static EntityField2 RowId
		{
			// Each read returns a new field object; unrelated to WelvanixExceptionLogFields.RowId,
			// which uses a different index type.
			get	{ return (EntityField2)EntityFieldFactory.Create(MessageLogFieldIndex.RowId);}
		}
		
		/// <summary>Creates a new MessageLogEntity.LogTime field instance</summary>
		public static EntityField2 LogTime
		{
			// Each read builds a new field through the factory.
			get	{ return (EntityField2)EntityFieldFactory.Create(MessageLogFieldIndex.LogTime);}
		}
		
		/// <summary>Creates a new MessageLogEntity.Source field instance</summary>
		public static EntityField2 Source
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(MessageLogFieldIndex.Source);}
		}
		
		/// <summary>Creates a new MessageLogEntity.IsError field instance</summary>
		public static EntityField2 IsError
		{
			// Each read builds a new field through the factory; the cast throws if the factory
			// returns a different type.
			get	{ return (EntityField2)EntityFieldFactory.Create(MessageLogFieldIndex.IsError);}
		}
		
		/// <summary>Creates a new MessageLogEntity.Message field instance</summary>
		public static EntityField2 Message
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(MessageLogFieldIndex.Message);}
		}
		
		/// <summary>Creates a new MessageLogEntity.ExceptionText field instance</summary>
		public static EntityField2 ExceptionText
		{
			// Each read builds a new field through the factory.
			get	{ return (EntityField2)EntityFieldFactory.Create(MessageLogFieldIndex.ExceptionText);}
		}
	}
}
