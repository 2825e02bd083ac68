/*
 * Registers, with the LLBLGen Pro persistence-info base class, how 13 entities map onto tables of
 * one SQL Server catalog and schema, and how each entity field maps to a column: its SQL type,
 * size, nullability, identity behaviour, optional type converter and .NET type. The constructor
 * runs Init once, and Init sizes the base store and then calls one private method per entity. Each
 * of those methods first registers the entity element with its table and field count, then adds
 * that many field mappings with indices 0 through count minus one. After construction the instance
 * only serves lookups through the base class API.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Dw.Dal.DatabaseSpecific
{
	/// <summary>PersistenceInfo Provider core implementation.</summary>
	/// <remarks>This class is used as a single gateway to all persistence information gathered in this assembly.</remarks>
	/// <remarks>Only for INTERNAL use.</remarks>
    internal class PersistenceInfoProviderCore : PersistenceInfoProviderBase
    {
		#region Class Constructor
		/// <summary>CTor</summary>
		internal PersistenceInfoProviderCore()
        {
			// All mappings are built here, so they exist before the constructor returns; no caller
			// has to run an extra setup step before the instance can be queried.
			Init();
        }
		#endregion
 
		#region Class Init methods

		/// <summary> Method which initializes all PersistenceInfoObjects in this class.</summary>
		private void Init()
        {
			// InitClass has to run before any AddElementMapping call because it prepares the base
			// class store. Its argument, 13, matches the thirteen Init...Mappings calls below;
			// adding or removing an entity means changing both.
			base.InitClass(13);
			// The order of these calls only decides the order of registration, since each method
			// works on its own element name and no method reads another's mappings.
			InitBatchEntityMappings();
			InitBatchItemEntityMappings();
			InitDateDimEntityMappings();
			InitDepartmentDimEntityMappings();
			InitDwParamEntityMappings();
			InitEventCalendarDimEntityMappings();
			InitMaintQueueEntityMappings();
			InitMaintQueueArchiveEntityMappings();
			InitMaintQueueLogEntityMappings();
			InitStoreDimEntityMappings();
			InitSubdepartmentDimEntityMappings();
			InitTlogHistoryEntityMappings();
			InitWeatherHistoryEntityMappings();
		}

		/// <summary>Inits BatchEntity's mappings</summary>
		private void InitBatchEntityMappings()
        {
			// Arguments, in order: the element key used by every field mapping below, catalog,
			// schema, target table, and field count. The count, 13, has to equal the number of
			// AddElementFieldMapping calls for "BatchEntity", whose indices run 0 through 12.
			base.AddElementMapping("BatchEntity", @"CydeRex_2010_Dw", @"dbo", "Batch", 13);
			// Arguments, in order: element key, entity field name, source column, column nullable
			// flag, SqlDbType, length, scale, precision, identity flag, identity sequence
			// expression, type converter, .NET type, and field index. Here BatchId is a
			// non-nullable Int with precision 10, is not an identity, has no converter, and sits
			// at index 0.
			base.AddElementFieldMapping("BatchEntity", "BatchId", "BatchId", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 0);
			base.AddElementFieldMapping("BatchEntity", "StoreId", "StoreId", false, global::System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(short), 1);
			base.AddElementFieldMapping("BatchEntity", "BatchType", "BatchType", false, global::System.Data.SqlDbType.Char, 10, 0, 0, false, "", null, typeof(string), 2);
			base.AddElementFieldMapping("BatchEntity", "ShortDescription", "ShortDescription", false, global::System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(string), 3);
			// SQL Server DateTime is given as length 0, scale 3, precision 23, the same triple
			// used for every DateTime column in this class; CreateDatetime is the only one in this
			// entity that is not nullable.
			base.AddElementFieldMapping("BatchEntity", "CreateDatetime", "CreateDatetime", false, global::System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(global::System.DateTime), 4);
			base.AddElementFieldMapping("BatchEntity", "CreateLoginName", "CreateLoginName", false, global::System.Data.SqlDbType.VarChar, 25, 0, 0, false, "", null, typeof(string), 5);
			// This column is marked nullable, yet the .NET type is still typeof(DateTime) and not
			// a nullable type, which is the pattern this class follows for every nullable column.
			base.AddElementFieldMapping("BatchEntity", "ClosedDatetime", "ClosedDatetime", true, global::System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(global::System.DateTime), 6);
			base.AddElementFieldMapping("BatchEntity", "PolledDatetime", "PolledDatetime", true, global::System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(global::System.DateTime), 7);
			base.AddElementFieldMapping("BatchEntity", "CertifyDatetime", "CertifyDatetime", true, global::System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(global::System.DateTime), 8);
			base.AddElementFieldMapping("BatchEntity", "CertifyLoginName", "CertifyLoginName", true, global::System.Data.SqlDbType.Char, 25, 0, 0, false, "", null, typeof(string), 9);
			// Text columns use length 2147483647, which is int.MaxValue; BatchItemEntity's
			// Comments column uses the same value.
			base.AddElementFieldMapping("BatchEntity", "Comments", "Comments", true, global::System.Data.SqlDbType.Text, 2147483647, 0, 0, false, "", null, typeof(string), 10);
			base.AddElementFieldMapping("BatchEntity", "HistoryDatetime", "HistoryDatetime", true, global::System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(global::System.DateTime), 11);
			base.AddElementFieldMapping("BatchEntity", "HistoryLoginName", "HistoryLoginName", true, global::System.Data.SqlDbType.Char, 25, 0, 0, false, "", null, typeof(string), 12);
		}

		/// <summary>Inits BatchItemEntity's mappings</summary>
		private void InitBatchItemEntityMappings()
        {
			// BatchItemEntity registers 12 fields, indices 0 through 11. Its first two columns,
			// BatchId Int and StoreId SmallInt, have the same types as the first two columns of
			// the Batch table.
			base.AddElementMapping("BatchItemEntity", @"CydeRex_2010_Dw", @"dbo", "BatchItem", 12);
			base.AddElementFieldMapping("BatchItemEntity", "BatchId", "BatchId", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 0);
			base.AddElementFieldMapping("BatchItemEntity", "StoreId", "StoreId", false, global::System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(short), 1);
			// UniqueIdentifier maps to System.Guid and has length, scale and precision all 0.
			base.AddElementFieldMapping("BatchItemEntity", "RowId", "RowId", false, global::System.Data.SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(global::System.Guid), 2);
			base.AddElementFieldMapping("BatchItemEntity", "Upc", "Upc", false, global::System.Data.SqlDbType.Char, 13, 0, 0, false, "", null, typeof(string), 3);
			// DepartmentId is the first nullable column in this entity; everything before it is
			// required.
			base.AddElementFieldMapping("BatchItemEntity", "DepartmentId", "DepartmentId", true, global::System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(short), 4);
			// Decimal here is scale 9 and precision 18, so a Qty value can have up to 9 integer
			// digits and 9 fractional digits.
			base.AddElementFieldMapping("BatchItemEntity", "Qty", "Qty", false, global::System.Data.SqlDbType.Decimal, 0, 9, 18, false, "", null, typeof(decimal), 5);
			// The four price and cost columns are SmallMoney with scale 4 and precision 10, all
			// nullable, and are read as decimal.
			base.AddElementFieldMapping("BatchItemEntity", "RegularUnitPrice", "RegularUnitPrice", true, global::System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(decimal), 6);
			base.AddElementFieldMapping("BatchItemEntity", "RegularUnitCost", "RegularUnitCost", true, global::System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(decimal), 7);
			base.AddElementFieldMapping("BatchItemEntity", "PromotedUnitPrice", "PromotedUnitPrice", true, global::System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(decimal), 8);
			base.AddElementFieldMapping("BatchItemEntity", "PromotedUnitCost", "PromotedUnitCost", true, global::System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(decimal), 9);
			base.AddElementFieldMapping("BatchItemEntity", "ReasonCode", "ReasonCode", true, global::System.Data.SqlDbType.Char, 10, 0, 0, false, "", null, typeof(string), 10);
			base.AddElementFieldMapping("BatchItemEntity", "Comments", "Comments", true, global::System.Data.SqlDbType.Text, 2147483647, 0, 0, false, "", null, typeof(string), 11);
		}

		/// <summary>Inits DateDimEntity's mappings</summary>
		private void InitDateDimEntityMappings()
        {
			// DateDimEntity has 20 fields, indices 0 through 19. From this table on, column names
			// are snake_case while field names stay PascalCase, so the second and third
			// field-mapping arguments differ, for example DateKey and date_key.
			base.AddElementMapping("DateDimEntity", @"CydeRex_2010_Dw", @"dbo", "date_dim", 20);
			base.AddElementFieldMapping("DateDimEntity", "DateKey", "date_key", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 0);
			// SmallDateTime is given as scale 0 and precision 16, unlike the 3 and 23 used for
			// DateTime columns.
			base.AddElementFieldMapping("DateDimEntity", "CalendarDate", "calendar_date", false, global::System.Data.SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(global::System.DateTime), 1);
			base.AddElementFieldMapping("DateDimEntity", "SalesYear", "sales_year", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 2);
			base.AddElementFieldMapping("DateDimEntity", "SalesWeek", "sales_week", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 3);
			// SalesQuarter passes a new TrimmedStringConverter instance, so values of this field
			// go through that converter; DayOfWeek and DateMonthText in this entity do the same,
			// while the Batch and BatchItem string fields pass null.
			base.AddElementFieldMapping("DateDimEntity", "SalesQuarter", "sales_quarter", true, global::System.Data.SqlDbType.VarChar, 3, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(string), 4);
			base.AddElementFieldMapping("DateDimEntity", "SalesPeriod", "sales_period", true, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 5);
			base.AddElementFieldMapping("DateDimEntity", "DayInSalesYear", "day_in_sales_year", true, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 6);
			base.AddElementFieldMapping("DateDimEntity", "DayInSalesQuarter", "day_in_sales_quarter", true, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 7);
			base.AddElementFieldMapping("DateDimEntity", "DayInSalesPeriod", "day_in_sales_period", true, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 8);
			base.AddElementFieldMapping("DateDimEntity", "DayInSalesWeek", "day_in_sales_week", true, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 9);
			base.AddElementFieldMapping("DateDimEntity", "DayOfWeek", "day_of_week", false, global::System.Data.SqlDbType.Char, 15, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(string), 10);
			base.AddElementFieldMapping("DateDimEntity", "CalendarYear", "calendar_year", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 11);
			base.AddElementFieldMapping("DateDimEntity", "CalendarMonth", "calendar_month", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 12);
			base.AddElementFieldMapping("DateDimEntity", "CalendarWeek", "calendar_week", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 13);
			base.AddElementFieldMapping("DateDimEntity", "CalendarQuarter", "calendar_quarter", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 14);
			base.AddElementFieldMapping("DateDimEntity", "DayInCalendarYear", "day_in_calendar_year", true, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 15);
			// TinyInt maps to byte with precision 3; DayOfWeekNum is the only TinyInt column in
			// this class.
			base.AddElementFieldMapping("DateDimEntity", "DayOfWeekNum", "day_of_week_num", true, global::System.Data.SqlDbType.TinyInt, 0, 0, 3, false, "", null, typeof(byte), 16);
			base.AddElementFieldMapping("DateDimEntity", "DateMonthText", "date_month_text", false, global::System.Data.SqlDbType.Char, 15, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(string), 17);
			base.AddElementFieldMapping("DateDimEntity", "AbsoluteDay", "absolute_day", true, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 18);
			base.AddElementFieldMapping("DateDimEntity", "AbsoluteWeek", "absolute_week", true, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 19);
		}

		/// <summary>Inits DepartmentDimEntity's mappings</summary>
		private void InitDepartmentDimEntityMappings()
        {
			// DepartmentDimEntity registers 6 fields, indices 0 through 5, and none of them is an
			// identity, so department_key values are supplied by the caller on insert.
			base.AddElementMapping("DepartmentDimEntity", @"CydeRex_2010_Dw", @"dbo", "department_dim", 6);
			base.AddElementFieldMapping("DepartmentDimEntity", "DepartmentKey", "department_key", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 0);
			base.AddElementFieldMapping("DepartmentDimEntity", "DepartmentName", "department_name", false, global::System.Data.SqlDbType.Char, 50, 0, 0, false, "", null, typeof(string), 1);
			base.AddElementFieldMapping("DepartmentDimEntity", "MajorGrouping", "major_grouping", true, global::System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(string), 2);
			base.AddElementFieldMapping("DepartmentDimEntity", "SortKey", "sort_key", true, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 3);
			// Bit maps to bool with precision 1; the same mapping appears for
			// show_on_sales_screens, successful and is_error.
			base.AddElementFieldMapping("DepartmentDimEntity", "IsActive", "is_active", true, global::System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(bool), 4);
			base.AddElementFieldMapping("DepartmentDimEntity", "DepartmentGroupKey", "department_group_key", true, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 5);
		}

		/// <summary>Inits DwParamEntity's mappings</summary>
		private void InitDwParamEntityMappings()
        {
			// DwParamEntity has 3 fields, and every one of its VarChar columns passes a
			// TrimmedStringConverter, including the non-nullable param_name at index 0.
			base.AddElementMapping("DwParamEntity", @"CydeRex_2010_Dw", @"dbo", "dw_param", 3);
			base.AddElementFieldMapping("DwParamEntity", "ParamName", "param_name", false, global::System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(string), 0);
			base.AddElementFieldMapping("DwParamEntity", "ParamValue", "param_value", true, global::System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(string), 1);
			base.AddElementFieldMapping("DwParamEntity", "ParamCategory", "param_category", true, global::System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(string), 2);
		}

		/// <summary>Inits EventCalendarDimEntity's mappings</summary>
		private void InitEventCalendarDimEntityMappings()
        {
			base.AddElementMapping("EventCalendarDimEntity", @"CydeRex_2010_Dw", @"dbo", "event_calendar_dim", 7);
			// EventKey is the first identity column in this class: the identity flag is true and
			// the sequence expression is "SCOPE_IDENTITY()", the SQL Server function that returns
			// the last identity value generated in the current scope. Non-identity fields pass an
			// empty string in that position.
			base.AddElementFieldMapping("EventCalendarDimEntity", "EventKey", "event_key", false, global::System.Data.SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(int), 0);
			base.AddElementFieldMapping("EventCalendarDimEntity", "EffectiveDateKey", "effective_date_key", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 1);
			base.AddElementFieldMapping("EventCalendarDimEntity", "ExpirationDateKey", "expiration_date_key", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 2);
			base.AddElementFieldMapping("EventCalendarDimEntity", "EventDescription", "event_description", false, global::System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(string), 3);
			base.AddElementFieldMapping("EventCalendarDimEntity", "CreateDateKey", "create_date_key", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 4);
			// store_key is a nullable SmallInt read as short, the same SQL type as store_key in
			// store_dim.
			base.AddElementFieldMapping("EventCalendarDimEntity", "StoreKey", "store_key", true, global::System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(short), 5);
			base.AddElementFieldMapping("EventCalendarDimEntity", "ShowOnSalesScreens", "show_on_sales_screens", true, global::System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(bool), 6);
		}

		/// <summary>Inits MaintQueueEntity's mappings</summary>
		private void InitMaintQueueEntityMappings()
        {
			// MaintQueueEntity has 11 fields, indices 0 through 10, with row_id as an identity
			// column that is read back through SCOPE_IDENTITY().
			base.AddElementMapping("MaintQueueEntity", @"CydeRex_2010_Dw", @"dbo", "maint_queue", 11);
			// RowId is an identity column, so on insert its value comes back from
			// SCOPE_IDENTITY(); the same setting appears on row_id in maint_queue_archive and
			// maint_queue_log and on tlog_file_key.
			base.AddElementFieldMapping("MaintQueueEntity", "RowId", "row_id", false, global::System.Data.SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(int), 0);
			base.AddElementFieldMapping("MaintQueueEntity", "RequestId", "request_id", false, global::System.Data.SqlDbType.Char, 50, 0, 0, false, "", null, typeof(string), 1);
			base.AddElementFieldMapping("MaintQueueEntity", "StoreNumber", "store_number", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 2);
			base.AddElementFieldMapping("MaintQueueEntity", "ProfileName", "profile_name", false, global::System.Data.SqlDbType.Char, 50, 0, 0, false, "", null, typeof(string), 3);
			base.AddElementFieldMapping("MaintQueueEntity", "ByteCount", "byte_count", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 4);
			base.AddElementFieldMapping("MaintQueueEntity", "RowCount", "row_count", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 5);
			base.AddElementFieldMapping("MaintQueueEntity", "ReceiveTime", "receive_time", false, global::System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(global::System.DateTime), 6);
			base.AddElementFieldMapping("MaintQueueEntity", "ProcessStartTime", "process_start_time", true, global::System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(global::System.DateTime), 7);
			base.AddElementFieldMapping("MaintQueueEntity", "ProcessStopTime", "process_stop_time", true, global::System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(global::System.DateTime), 8);
			base.AddElementFieldMapping("MaintQueueEntity", "Successful", "successful", true, global::System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(bool), 9);
			base.AddElementFieldMapping("MaintQueueEntity", "Path", "path", true, global::System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(string), 10);
		}

		/// <summary>Inits MaintQueueArchiveEntity's mappings</summary>
		private void InitMaintQueueArchiveEntityMappings()
        {
			// The archive entity repeats maint_queue's 11 fields with the same names, columns,
			// types, nullability, identity setting and indices; only the element key and the table
			// name differ.
			base.AddElementMapping("MaintQueueArchiveEntity", @"CydeRex_2010_Dw", @"dbo", "maint_queue_archive", 11);
			base.AddElementFieldMapping("MaintQueueArchiveEntity", "RowId", "row_id", false, global::System.Data.SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(int), 0);
			base.AddElementFieldMapping("MaintQueueArchiveEntity", "RequestId", "request_id", false, global::System.Data.SqlDbType.Char, 50, 0, 0, false, "", null, typeof(string), 1);
			base.AddElementFieldMapping("MaintQueueArchiveEntity", "StoreNumber", "store_number", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 2);
			base.AddElementFieldMapping("MaintQueueArchiveEntity", "ProfileName", "profile_name", false, global::System.Data.SqlDbType.Char, 50, 0, 0, false, "", null, typeof(string), 3);
			base.AddElementFieldMapping("MaintQueueArchiveEntity", "ByteCount", "byte_count", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 4);
			base.AddElementFieldMapping("MaintQueueArchiveEntity", "RowCount", "row_count", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 5);
			base.AddElementFieldMapping("MaintQueueArchiveEntity", "ReceiveTime", "receive_time", false, global::System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(global::System.DateTime), 6);
			base.AddElementFieldMapping("MaintQueueArchiveEntity", "ProcessStartTime", "process_start_time", true, global::System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(global::System.DateTime), 7);
			base.AddElementFieldMapping("MaintQueueArchiveEntity", "ProcessStopTime", "process_stop_time", true, global::System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(global::System.DateTime), 8);
			base.AddElementFieldMapping("MaintQueueArchiveEntity", "Successful", "successful", true, global::System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(bool), 9);
			base.AddElementFieldMapping("MaintQueueArchiveEntity", "Path", "path", true, global::System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(string), 10);
		}

		/// <summary>Inits MaintQueueLogEntity's mappings</summary>
		private void InitMaintQueueLogEntityMappings()
        {
			// MaintQueueLogEntity registers 6 fields, indices 0 through 5; request_id is Char(50),
			// the same type as request_id in both queue tables.
			base.AddElementMapping("MaintQueueLogEntity", @"CydeRex_2010_Dw", @"dbo", "maint_queue_log", 6);
			base.AddElementFieldMapping("MaintQueueLogEntity", "RowId", "row_id", false, global::System.Data.SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(int), 0);
			base.AddElementFieldMapping("MaintQueueLogEntity", "RequestId", "request_id", false, global::System.Data.SqlDbType.Char, 50, 0, 0, false, "", null, typeof(string), 1);
			base.AddElementFieldMapping("MaintQueueLogEntity", "LogTime", "log_time", false, global::System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(global::System.DateTime), 2);
			base.AddElementFieldMapping("MaintQueueLogEntity", "IsError", "is_error", false, global::System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(bool), 3);
			// message is a required VarChar(1024), while exception_text on the next line is a
			// nullable VarChar(4096), the largest explicit VarChar length in this class.
			base.AddElementFieldMapping("MaintQueueLogEntity", "Message", "message", false, global::System.Data.SqlDbType.VarChar, 1024, 0, 0, false, "", null, typeof(string), 4);
			base.AddElementFieldMapping("MaintQueueLogEntity", "ExceptionText", "exception_text", true, global::System.Data.SqlDbType.VarChar, 4096, 0, 0, false, "", null, typeof(string), 5);
		}

		/// <summary>Inits StoreDimEntity's mappings</summary>
		private void InitStoreDimEntityMappings()
        {
			// StoreDimEntity has 9 fields, indices 0 through 8, with no identity column, so
			// store_key is supplied by the caller.
			base.AddElementMapping("StoreDimEntity", @"CydeRex_2010_Dw", @"dbo", "store_dim", 9);
			base.AddElementFieldMapping("StoreDimEntity", "StoreKey", "store_key", false, global::System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(short), 0);
			base.AddElementFieldMapping("StoreDimEntity", "StoreId", "store_id", false, global::System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(short), 1);
			// The Char(10) and Char(25) name columns pass a TrimmedStringConverter, while Char
			// columns such as BatchType in the Batch table pass null.
			base.AddElementFieldMapping("StoreDimEntity", "ShortName", "short_name", false, global::System.Data.SqlDbType.Char, 10, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(string), 2);
			base.AddElementFieldMapping("StoreDimEntity", "LongName", "long_name", false, global::System.Data.SqlDbType.Char, 25, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(string), 3);
			base.AddElementFieldMapping("StoreDimEntity", "OpeningDateKey", "opening_date_key", true, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 4);
			base.AddElementFieldMapping("StoreDimEntity", "TlogSalesDateOffset", "tlog_sales_date_offset", true, global::System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(short), 5);
			base.AddElementFieldMapping("StoreDimEntity", "PharmacyStoreNumber", "pharmacy_store_number", true, global::System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(short), 6);
			base.AddElementFieldMapping("StoreDimEntity", "WeatherAirportCode", "weather_airport_code", true, global::System.Data.SqlDbType.VarChar, 10, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(string), 7);
			base.AddElementFieldMapping("StoreDimEntity", "StoreGroup", "store_group", true, global::System.Data.SqlDbType.VarChar, 25, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(string), 8);
		}

		/// <summary>Inits SubdepartmentDimEntity's mappings</summary>
		private void InitSubdepartmentDimEntityMappings()
        {
			// SubdepartmentDimEntity registers 5 fields, indices 0 through 4.
			base.AddElementMapping("SubdepartmentDimEntity", @"CydeRex_2010_Dw", @"dbo", "subdepartment_dim", 5);
			base.AddElementFieldMapping("SubdepartmentDimEntity", "SubdepartmentKey", "subdepartment_key", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 0);
			base.AddElementFieldMapping("SubdepartmentDimEntity", "SubdepartmentName", "subdepartment_name", false, global::System.Data.SqlDbType.Char, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(string), 1);
			// department_key is a non-nullable Int, the same type as department_key in
			// department_dim.
			base.AddElementFieldMapping("SubdepartmentDimEntity", "DepartmentKey", "department_key", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 2);
			base.AddElementFieldMapping("SubdepartmentDimEntity", "SubdeptSortOrder", "subdept_sort_order", true, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 3);
			base.AddElementFieldMapping("SubdepartmentDimEntity", "DepartmentKeyUpcCode", "department_key_upc_code", true, global::System.Data.SqlDbType.Char, 13, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(string), 4);
		}

		/// <summary>Inits TlogHistoryEntity's mappings</summary>
		private void InitTlogHistoryEntityMappings()
        {
			// TlogHistoryEntity has 10 fields, indices 0 through 9, with tlog_file_key as an
			// identity column at index 0.
			base.AddElementMapping("TlogHistoryEntity", @"CydeRex_2010_Dw", @"dbo", "tlog_history", 10);
			base.AddElementFieldMapping("TlogHistoryEntity", "TlogFileKey", "tlog_file_key", false, global::System.Data.SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(int), 0);
			base.AddElementFieldMapping("TlogHistoryEntity", "FileName", "file_name", false, global::System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(string), 1);
			base.AddElementFieldMapping("TlogHistoryEntity", "CalendarYear", "calendar_year", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 2);
			base.AddElementFieldMapping("TlogHistoryEntity", "FilePath", "file_path", true, global::System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(string), 3);
			base.AddElementFieldMapping("TlogHistoryEntity", "FileDate", "file_date", true, global::System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(global::System.DateTime), 4);
			// BigInt maps to long with precision 19; file_length is the only BigInt column in this
			// class.
			base.AddElementFieldMapping("TlogHistoryEntity", "FileLength", "file_length", true, global::System.Data.SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(long), 5);
			base.AddElementFieldMapping("TlogHistoryEntity", "TlogDateKey", "tlog_date_key", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 6);
			base.AddElementFieldMapping("TlogHistoryEntity", "StoreKey", "store_key", false, global::System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(short), 7);
			base.AddElementFieldMapping("TlogHistoryEntity", "ProcessStartTime", "process_start_time", true, global::System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(global::System.DateTime), 8);
			base.AddElementFieldMapping("TlogHistoryEntity", "ProcessStopTime", "process_stop_time", true, global::System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(global::System.DateTime), 9);
		}

		/// <summary>Inits WeatherHistoryEntity's mappings</summary>
		private void InitWeatherHistoryEntityMappings()
        {
			// WeatherHistoryEntity registers 9 fields, indices 0 through 8, and has no identity
			// column; store_key and date_key come first and keep the same SQL types they have in
			// store_dim and date_dim.
			base.AddElementMapping("WeatherHistoryEntity", @"CydeRex_2010_Dw", @"dbo", "weather_history", 9);
			base.AddElementFieldMapping("WeatherHistoryEntity", "StoreKey", "store_key", false, global::System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(short), 0);
			base.AddElementFieldMapping("WeatherHistoryEntity", "DateKey", "date_key", false, global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 1);
			// weather_airport_code here is a required Char(10) with no converter, whereas
			// store_dim has a nullable VarChar(10) column of the same name that does pass a
			// TrimmedStringConverter.
			base.AddElementFieldMapping("WeatherHistoryEntity", "WeatherAirportCode", "weather_airport_code", false, global::System.Data.SqlDbType.Char, 10, 0, 0, false, "", null, typeof(string), 2);
			// The temperature, precipitation, snowfall and events columns are all nullable
			// VarChar(50) and are read as strings, not numbers.
			base.AddElementFieldMapping("WeatherHistoryEntity", "MeanTemperature", "mean_temperature", true, global::System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(string), 3);
			base.AddElementFieldMapping("WeatherHistoryEntity", "MinTemperature", "min_temperature", true, global::System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(string), 4);
			base.AddElementFieldMapping("WeatherHistoryEntity", "MaxTemperature", "max_temperature", true, global::System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(string), 5);
			base.AddElementFieldMapping("WeatherHistoryEntity", "Precipitation", "precipitation", true, global::System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(string), 6);
			base.AddElementFieldMapping("WeatherHistoryEntity", "Snowfall", "snowfall", true, global::System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(string), 7);
			// Events sits at index 8, the last index allowed by the count of 9 passed to
			// AddElementMapping for this entity; adding a field here means raising that count and
			// using index 9.
			base.AddElementFieldMapping("WeatherHistoryEntity", "Events", "events", true, global::System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(string), 8);
		}
		#endregion
	}
}
