using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal;


namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity ReportQueueEntity</summary>
	public class ReportQueueFields
	{
		/// <summary>Creates a new ReportQueueEntity.RowId field instance</summary>
		public static EntityField2 RowId
		{
			// Each read of a property here builds a new field object, so an alias, aggregate or
			// expression set on one instance never carries over to another read or to other
			// queries. Keep a local variable if one configured field must be used in several
			// places.
			get { return EntityFieldFactory.Create(ReportQueueFieldIndex.RowId);}
		}

		/// <summary>Creates a new ReportQueueEntity.ReportType field instance</summary>
		public static EntityField2 ReportType
		{
			get { return EntityFieldFactory.Create(ReportQueueFieldIndex.ReportType);}
		}

		/// <summary>Creates a new ReportQueueEntity.PrinterName field instance</summary>
		public static EntityField2 PrinterName
		{
			get { return EntityFieldFactory.Create(ReportQueueFieldIndex.PrinterName);}
		}

		/// <summary>Creates a new ReportQueueEntity.NumberOfCopies field instance</summary>
		public static EntityField2 NumberOfCopies
		{
			// Each property pairs with one ReportQueueFieldIndex member. A renamed or removed
			// index member breaks compilation here, which keeps this class in step with the
			// entity.
			get { return EntityFieldFactory.Create(ReportQueueFieldIndex.NumberOfCopies);}
		}

		/// <summary>Creates a new ReportQueueEntity.Args field instance</summary>
		public static EntityField2 Args
		{
			get { return EntityFieldFactory.Create(ReportQueueFieldIndex.Args);}
		}

		/// <summary>Creates a new ReportQueueEntity.SubmitTime field instance</summary>
		public static EntityField2 SubmitTime
		{
			get { return EntityFieldFactory.Create(ReportQueueFieldIndex.SubmitTime);}
		}

		/// <summary>Creates a new ReportQueueEntity.SubmitUser field instance</summary>
		public static EntityField2 SubmitUser
		{
			get { return EntityFieldFactory.Create(ReportQueueFieldIndex.SubmitUser);}
		}

		/// <summary>Creates a new ReportQueueEntity.StartPrintTime field instance</summary>
		public static EntityField2 StartPrintTime
		{
			// The value is a query field, not the value of a row. Compare or sort on it through
			// predicate and sort expressions rather than reading a value from it.
			get { return EntityFieldFactory.Create(ReportQueueFieldIndex.StartPrintTime);}
		}

		/// <summary>Creates a new ReportQueueEntity.EndPrintTime field instance</summary>
		public static EntityField2 EndPrintTime
		{
			get { return EntityFieldFactory.Create(ReportQueueFieldIndex.EndPrintTime);}
		}
	}
}
