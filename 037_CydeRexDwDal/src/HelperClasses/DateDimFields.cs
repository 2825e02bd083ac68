using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
using CydeRex.Dw.Dal.RelationClasses;


namespace CydeRex.Dw.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity DateDimEntity</summary>
	public class DateDimFields
	{
		/// <summary>Creates a new DateKey field instance</summary>
		public static EntityField2 DateKey
		{
			get { return (EntityField2)EntityFieldFactory.Create(DateDimFieldIndex.DateKey);}
		}
		/// <summary>Creates a new CalendarDate field instance</summary>
		public static EntityField2 CalendarDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(DateDimFieldIndex.CalendarDate);}
		}
		/// <summary>Creates a new SalesYear field instance</summary>
		public static EntityField2 SalesYear
		{
			get { return (EntityField2)EntityFieldFactory.Create(DateDimFieldIndex.SalesYear);}
		}
		/// <summary>Creates a new SalesWeek field instance</summary>
		public static EntityField2 SalesWeek
		{
			get { return (EntityField2)EntityFieldFactory.Create(DateDimFieldIndex.SalesWeek);}
		}
		/// <summary>Creates a new SalesQuarter field instance</summary>
		public static EntityField2 SalesQuarter
		{
			get { return (EntityField2)EntityFieldFactory.Create(DateDimFieldIndex.SalesQuarter);}
		}
		/// <summary>Creates a new SalesPeriod field instance</summary>
		public static EntityField2 SalesPeriod
		{
			get { return (EntityField2)EntityFieldFactory.Create(DateDimFieldIndex.SalesPeriod);}
		}
		/// <summary>Creates a new DayInSalesYear field instance</summary>
		public static EntityField2 DayInSalesYear
		{
			get { return (EntityField2)EntityFieldFactory.Create(DateDimFieldIndex.DayInSalesYear);}
		}
		/// <summary>Creates a new DayInSalesQuarter field instance</summary>
		public static EntityField2 DayInSalesQuarter
		{
			get { return (EntityField2)EntityFieldFactory.Create(DateDimFieldIndex.DayInSalesQuarter);}
		}
		/// <summary>Creates a new DayInSalesPeriod field instance</summary>
		public static EntityField2 DayInSalesPeriod
		{
			get { return (EntityField2)EntityFieldFactory.Create(DateDimFieldIndex.DayInSalesPeriod);}
		}
		/// <summary>Creates a new DayInSalesWeek field instance</summary>
		public static EntityField2 DayInSalesWeek
		{
			get { return (EntityField2)EntityFieldFactory.Create(DateDimFieldIndex.DayInSalesWeek);}
		}
		/// <summary>Creates a new DayOfWeek field instance</summary>
		public static EntityField2 DayOfWeek
		{
			get { return (EntityField2)EntityFieldFactory.Create(DateDimFieldIndex.DayOfWeek);}
		}
		/// <summary>Creates a new CalendarYear field instance</summary>
		public static EntityField2 CalendarYear
		{
			get { return (EntityField2)EntityFieldFactory.Create(DateDimFieldIndex.CalendarYear);}
		}
		/// <summary>Creates a new CalendarMonth field instance</summary>
		public static EntityField2 CalendarMonth
		{
			get { return (EntityField2)EntityFieldFactory.Create(DateDimFieldIndex.CalendarMonth);}
		}
		/// <summary>Creates a new CalendarWeek field instance</summary>
		public static EntityField2 CalendarWeek
		{
			get { return (EntityField2)EntityFieldFactory.Create(DateDimFieldIndex.CalendarWeek);}
		}
		/// <summary>Creates a new CalendarQuarter field instance</summary>
		public static EntityField2 CalendarQuarter
		{
			get { return (EntityField2)EntityFieldFactory.Create(DateDimFieldIndex.CalendarQuarter);}
		}
		/// <summary>Creates a new DayInCalendarYear field instance</summary>
		public static EntityField2 DayInCalendarYear
		{
			get { return (EntityField2)EntityFieldFactory.Create(DateDimFieldIndex.DayInCalendarYear);}
		}
		/// <summary>Creates a new DayOfWeekNum field instance</summary>
		public static EntityField2 DayOfWeekNum
		{
			get { return (EntityField2)EntityFieldFactory.Create(DateDimFieldIndex.DayOfWeekNum);}
		}
		/// <summary>Creates a new DateMonthText field instance</summary>
		public static EntityField2 DateMonthText
		{
			get { return (EntityField2)EntityFieldFactory.Create(DateDimFieldIndex.DateMonthText);}
		}
		/// <summary>Creates a new AbsoluteDay field instance</summary>
		public static EntityField2 AbsoluteDay
		{
			get { return (EntityField2)EntityFieldFactory.Create(DateDimFieldIndex.AbsoluteDay);}
		}
		/// <summary>Creates a new AbsoluteWeek field instance</summary>
		public static EntityField2 AbsoluteWeek
		{
			get { return (EntityField2)EntityFieldFactory.Create(DateDimFieldIndex.AbsoluteWeek);}
		}
	}
}
