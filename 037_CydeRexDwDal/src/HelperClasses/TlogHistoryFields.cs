using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
using CydeRex.Dw.Dal.RelationClasses;


namespace CydeRex.Dw.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity TlogHistoryEntity</summary>
	public class TlogHistoryFields
	{
		/// <summary>Creates a new TlogFileKey field instance</summary>
		public static EntityField2 TlogFileKey
		{
			// Every getter calls the factory again, so callers always receive a separate instance
			// of the field.
			get { return (EntityField2)EntityFieldFactory.Create(TlogHistoryFieldIndex.TlogFileKey);}
		}
		/// <summary>Creates a new FileName field instance</summary>
		public static EntityField2 FileName
		{
			get { return (EntityField2)EntityFieldFactory.Create(TlogHistoryFieldIndex.FileName);}
		}
		/// <summary>Creates a new CalendarYear field instance</summary>
		public static EntityField2 CalendarYear
		{
			// CalendarYear, FileDate and TlogDateKey are separate fields. Filtering on one of them
			// does not filter on the others.
			get { return (EntityField2)EntityFieldFactory.Create(TlogHistoryFieldIndex.CalendarYear);}
		}
		/// <summary>Creates a new FilePath field instance</summary>
		public static EntityField2 FilePath
		{
			get { return (EntityField2)EntityFieldFactory.Create(TlogHistoryFieldIndex.FilePath);}
		}
		/// <summary>Creates a new FileDate field instance</summary>
		public static EntityField2 FileDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(TlogHistoryFieldIndex.FileDate);}
		}
		/// <summary>Creates a new FileLength field instance</summary>
		public static EntityField2 FileLength
		{
			get { return (EntityField2)EntityFieldFactory.Create(TlogHistoryFieldIndex.FileLength);}
		}
		/// <summary>Creates a new TlogDateKey field instance</summary>
		public static EntityField2 TlogDateKey
		{
			get { return (EntityField2)EntityFieldFactory.Create(TlogHistoryFieldIndex.TlogDateKey);}
		}
		/// <summary>Creates a new StoreKey field instance</summary>
		public static EntityField2 StoreKey
		{
			// StoreKey here belongs to TlogHistory. A join to the store table needs
			// StoreDimFields.StoreKey on the other side.
			get { return (EntityField2)EntityFieldFactory.Create(TlogHistoryFieldIndex.StoreKey);}
		}
		/// <summary>Creates a new ProcessStartTime field instance</summary>
		public static EntityField2 ProcessStartTime
		{
			// ProcessStartTime and ProcessStopTime are independent fields here and come from
			// TlogHistoryFieldIndex, not from the maintenance-queue indexes.
			get { return (EntityField2)EntityFieldFactory.Create(TlogHistoryFieldIndex.ProcessStartTime);}
		}
		/// <summary>Creates a new ProcessStopTime field instance</summary>
		public static EntityField2 ProcessStopTime
		{
			get { return (EntityField2)EntityFieldFactory.Create(TlogHistoryFieldIndex.ProcessStopTime);}
		}
	}
}
