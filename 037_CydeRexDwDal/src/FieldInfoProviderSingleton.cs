/*
 * Builds, once per AppDomain, the per-field metadata that the ORM runtime looks up by entity name
 * and field index for thirteen data-warehouse entities. The static constructor of
 * FieldInfoProviderSingleton creates one FieldInfoProviderCore. That constructor runs Init, which
 * sizes the store and registers every field of each entity through AddElementFieldInfo. Init then
 * calls ConstructElementFieldStructures with the inheritance provider so the base class can
 * assemble its lookup structures from those registrations. GetInstance hands every caller that
 * same shared instance, and nothing in this code replaces it afterwards.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
namespace CydeRex.Dw.Dal.HelperClasses
{
	/// <summary>
	/// singleton implementation of the FieldInfoProvider. This class is thread-safe.
	/// </summary>
	internal sealed class FieldInfoProviderSingleton
	{
		/// <summary>
		/// Holds the one provider instance for the whole AppDomain. Being static readonly, it is
		/// assigned only in the static constructor and is fully built before any caller can read
		/// it.
		/// </summary>
		private static readonly IFieldInfoProvider _providerInstance;
		
		#region Class Constructors
		/// <summary>
		/// explicit static constructor to tell C# compiler
		/// not to mark type as beforefieldinit
		///</summary>
		static FieldInfoProviderSingleton()
		{
			// The CLR runs this static constructor once, under its own type-initialization lock,
			// before the first access to a static member. Concurrent first callers of GetInstance
			// therefore all wait for the single, completely initialized FieldInfoProviderCore
			// rather than seeing a half-built one.
			_providerInstance = new FieldInfoProviderCore();
		}


		/// <summary>
		/// The private constructor keeps outside code from creating instances, so the static
		/// GetInstance is the only way to reach the provider.
		/// </summary>
		private FieldInfoProviderSingleton()
		{
		}		
		#endregion
		
		/// <summary>
		/// singleton implementation, returns the only instance of this class.
		/// </summary>
		public static IFieldInfoProvider GetInstance()
		{
			// Returns the shared instance without locking; this is safe only because the field was
			// set once by the static constructor and is readonly.
			return _providerInstance;
		}
	}
	
	/// <summary>
	/// Support class to provide runtime information for the fields based on their index. This is static info and can be made once during the lifetime
	/// of an AppDomain and can be cached / stored. Has no relationship to fields in the database!</summary>
	internal class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region Class Constructors
		/// <summary>
		/// CTor
		/// </summary>
		internal FieldInfoProviderCore()
		{
			// All metadata is registered here, inside the constructor. Because construction
			// happens in the singleton's static constructor, the object is never published before
			// Init finishes.
			Init();
		}
		
		/// <summary>
		/// The order is fixed: size the store, register every entity's fields, and only then build
		/// the combined structures. ConstructElementFieldStructures works from whatever was
		/// registered before it, so a field added after that call would be missed.
		/// </summary>
		private void Init()
		{
			// The 13 passed here matches the thirteen Init…EntityInfos calls that follow. If you
			// add or remove an entity's registration method, change this number with it.
			InitClass(13);
			// Each of these calls registers one entity's fields. Within a method, each call
			// supplies the entity name, field name, .NET type, primary-key, foreign-key, read-only
			// and nullable flags, the field index, max length, scale and precision, in that order.
			InitBatchEntityInfos();
			InitBatchItemEntityInfos();
			InitDateDimEntityInfos();
			InitDepartmentDimEntityInfos();
			InitDwParamEntityInfos();
			InitEventCalendarDimEntityInfos();
			InitMaintQueueEntityInfos();
			InitMaintQueueArchiveEntityInfos();
			InitMaintQueueLogEntityInfos();
			InitStoreDimEntityInfos();
			InitSubdepartmentDimEntityInfos();
			InitTlogHistoryEntityInfos();
			InitWeatherHistoryEntityInfos();
		
			// Calling GetInstance here also triggers InheritanceInfoProviderSingleton's own static
			// constructor the first time, so its hierarchy store is built before the field
			// structures that depend on it.
			ConstructElementFieldStructures(InheritanceInfoProviderSingleton.GetInstance());
		}
		
		
		
		/// <summary>
		/// Registers the batch header. Both BatchId and StoreId carry the primary-key flag, so a
		/// batch is identified by the pair, not by BatchId alone.
		/// </summary>
		private void InitBatchEntityInfos()
		{
			AddElementFieldInfo("BatchEntity", "BatchId", typeof(System.Int32), true, false, false, false, (int)BatchFieldIndex.BatchId, 0, 0, 10);
			AddElementFieldInfo("BatchEntity", "StoreId", typeof(System.Int16), true, false, false, false, (int)BatchFieldIndex.StoreId, 0, 0, 5);
			// String fields put their limit in max length and leave scale and precision at 0.
			// Numeric and date fields do the reverse, passing 0 for max length.
			AddElementFieldInfo("BatchEntity", "BatchType", typeof(System.String), false, false, false, false, (int)BatchFieldIndex.BatchType, 10, 0, 0);
			AddElementFieldInfo("BatchEntity", "ShortDescription", typeof(System.String), false, false, false, false, (int)BatchFieldIndex.ShortDescription, 255, 0, 0);
			// Every DateTime here except DateDimEntity.CalendarDate uses scale 3 and precision 23,
			// meaning three fractional-second digits within 23 total characters of precision.
			AddElementFieldInfo("BatchEntity", "CreateDatetime", typeof(System.DateTime), false, false, false, false, (int)BatchFieldIndex.CreateDatetime, 0, 3, 23);
			AddElementFieldInfo("BatchEntity", "CreateLoginName", typeof(System.String), false, false, false, false, (int)BatchFieldIndex.CreateLoginName, 25, 0, 0);
			// The nullable flag is true from ClosedDatetime onward. The fields above it (creation
			// data and the key) are registered as non-nullable.
			AddElementFieldInfo("BatchEntity", "ClosedDatetime", typeof(System.DateTime), false, false, false, true, (int)BatchFieldIndex.ClosedDatetime, 0, 3, 23);
			AddElementFieldInfo("BatchEntity", "PolledDatetime", typeof(System.DateTime), false, false, false, true, (int)BatchFieldIndex.PolledDatetime, 0, 3, 23);
			AddElementFieldInfo("BatchEntity", "CertifyDatetime", typeof(System.DateTime), false, false, false, true, (int)BatchFieldIndex.CertifyDatetime, 0, 3, 23);
			AddElementFieldInfo("BatchEntity", "CertifyLoginName", typeof(System.String), false, false, false, true, (int)BatchFieldIndex.CertifyLoginName, 25, 0, 0);
			// 2147483647 is Int32.MaxValue, the largest value the int max-length parameter can
			// hold. It is used for the unbounded text fields here and in BatchItemEntity.Comments.
			AddElementFieldInfo("BatchEntity", "Comments", typeof(System.String), false, false, false, true, (int)BatchFieldIndex.Comments, 2147483647, 0, 0);
			AddElementFieldInfo("BatchEntity", "HistoryDatetime", typeof(System.DateTime), false, false, false, true, (int)BatchFieldIndex.HistoryDatetime, 0, 3, 23);
			AddElementFieldInfo("BatchEntity", "HistoryLoginName", typeof(System.String), false, false, false, true, (int)BatchFieldIndex.HistoryLoginName, 25, 0, 0);
		}
		/// <summary>
		/// Registers batch lines. BatchId and StoreId are flagged both as primary key and foreign
		/// key, so they form part of the line's key and also point back to the BatchEntity pair
		/// above. RowId completes the three-part key.
		/// </summary>
		private void InitBatchItemEntityInfos()
		{
			AddElementFieldInfo("BatchItemEntity", "BatchId", typeof(System.Int32), true, true, false, false, (int)BatchItemFieldIndex.BatchId, 0, 0, 10);
			AddElementFieldInfo("BatchItemEntity", "StoreId", typeof(System.Int16), true, true, false, false, (int)BatchItemFieldIndex.StoreId, 0, 0, 5);
			// A Guid has no length, scale or precision, so all three are 0.
			AddElementFieldInfo("BatchItemEntity", "RowId", typeof(System.Guid), true, false, false, false, (int)BatchItemFieldIndex.RowId, 0, 0, 0);
			AddElementFieldInfo("BatchItemEntity", "Upc", typeof(System.String), false, false, false, false, (int)BatchItemFieldIndex.Upc, 13, 0, 0);
			AddElementFieldInfo("BatchItemEntity", "DepartmentId", typeof(System.Int16), false, false, false, true, (int)BatchItemFieldIndex.DepartmentId, 0, 0, 5);
			// Qty uses precision 18 with scale 9, so it holds nine digits before and nine after
			// the decimal point. For example, 123456789.123456789 fits, but a tenth integer digit
			// does not.
			AddElementFieldInfo("BatchItemEntity", "Qty", typeof(System.Decimal), false, false, false, false, (int)BatchItemFieldIndex.Qty, 0, 9, 18);
			// The four price and cost fields use precision 10 with scale 4, so the largest value
			// is 999999.9999: six integer digits and four decimals.
			AddElementFieldInfo("BatchItemEntity", "RegularUnitPrice", typeof(System.Decimal), false, false, false, true, (int)BatchItemFieldIndex.RegularUnitPrice, 0, 4, 10);
			AddElementFieldInfo("BatchItemEntity", "RegularUnitCost", typeof(System.Decimal), false, false, false, true, (int)BatchItemFieldIndex.RegularUnitCost, 0, 4, 10);
			AddElementFieldInfo("BatchItemEntity", "PromotedUnitPrice", typeof(System.Decimal), false, false, false, true, (int)BatchItemFieldIndex.PromotedUnitPrice, 0, 4, 10);
			AddElementFieldInfo("BatchItemEntity", "PromotedUnitCost", typeof(System.Decimal), false, false, false, true, (int)BatchItemFieldIndex.PromotedUnitCost, 0, 4, 10);
			AddElementFieldInfo("BatchItemEntity", "ReasonCode", typeof(System.String), false, false, false, true, (int)BatchItemFieldIndex.ReasonCode, 10, 0, 0);
			AddElementFieldInfo("BatchItemEntity", "Comments", typeof(System.String), false, false, false, true, (int)BatchItemFieldIndex.Comments, 2147483647, 0, 0);
		}
		/// <summary>
		/// Registers the date dimension, keyed by DateKey alone. Other entities refer to dates
		/// through Int32 …DateKey fields with the same type and precision.
		/// </summary>
		private void InitDateDimEntityInfos()
		{
			AddElementFieldInfo("DateDimEntity", "DateKey", typeof(System.Int32), true, false, false, false, (int)DateDimFieldIndex.DateKey, 0, 0, 10);
			// CalendarDate uses scale 0 and precision 16, unlike the other DateTime fields in this
			// file that use 3 and 23.
			AddElementFieldInfo("DateDimEntity", "CalendarDate", typeof(System.DateTime), false, false, false, false, (int)DateDimFieldIndex.CalendarDate, 0, 0, 16);
			AddElementFieldInfo("DateDimEntity", "SalesYear", typeof(System.Int32), false, false, false, false, (int)DateDimFieldIndex.SalesYear, 0, 0, 10);
			AddElementFieldInfo("DateDimEntity", "SalesWeek", typeof(System.Int32), false, false, false, false, (int)DateDimFieldIndex.SalesWeek, 0, 0, 10);
			AddElementFieldInfo("DateDimEntity", "SalesQuarter", typeof(System.String), false, false, false, true, (int)DateDimFieldIndex.SalesQuarter, 3, 0, 0);
			AddElementFieldInfo("DateDimEntity", "SalesPeriod", typeof(System.Int32), false, false, false, true, (int)DateDimFieldIndex.SalesPeriod, 0, 0, 10);
			AddElementFieldInfo("DateDimEntity", "DayInSalesYear", typeof(System.Int32), false, false, false, true, (int)DateDimFieldIndex.DayInSalesYear, 0, 0, 10);
			AddElementFieldInfo("DateDimEntity", "DayInSalesQuarter", typeof(System.Int32), false, false, false, true, (int)DateDimFieldIndex.DayInSalesQuarter, 0, 0, 10);
			AddElementFieldInfo("DateDimEntity", "DayInSalesPeriod", typeof(System.Int32), false, false, false, true, (int)DateDimFieldIndex.DayInSalesPeriod, 0, 0, 10);
			AddElementFieldInfo("DateDimEntity", "DayInSalesWeek", typeof(System.Int32), false, false, false, true, (int)DateDimFieldIndex.DayInSalesWeek, 0, 0, 10);
			AddElementFieldInfo("DateDimEntity", "DayOfWeek", typeof(System.String), false, false, false, false, (int)DateDimFieldIndex.DayOfWeek, 15, 0, 0);
			AddElementFieldInfo("DateDimEntity", "CalendarYear", typeof(System.Int32), false, false, false, false, (int)DateDimFieldIndex.CalendarYear, 0, 0, 10);
			AddElementFieldInfo("DateDimEntity", "CalendarMonth", typeof(System.Int32), false, false, false, false, (int)DateDimFieldIndex.CalendarMonth, 0, 0, 10);
			AddElementFieldInfo("DateDimEntity", "CalendarWeek", typeof(System.Int32), false, false, false, false, (int)DateDimFieldIndex.CalendarWeek, 0, 0, 10);
			AddElementFieldInfo("DateDimEntity", "CalendarQuarter", typeof(System.Int32), false, false, false, false, (int)DateDimFieldIndex.CalendarQuarter, 0, 0, 10);
			AddElementFieldInfo("DateDimEntity", "DayInCalendarYear", typeof(System.Int32), false, false, false, true, (int)DateDimFieldIndex.DayInCalendarYear, 0, 0, 10);
			// A Byte field gets precision 3 because its largest value, 255, has three digits.
			AddElementFieldInfo("DateDimEntity", "DayOfWeekNum", typeof(System.Byte), false, false, false, true, (int)DateDimFieldIndex.DayOfWeekNum, 0, 0, 3);
			AddElementFieldInfo("DateDimEntity", "DateMonthText", typeof(System.String), false, false, false, false, (int)DateDimFieldIndex.DateMonthText, 15, 0, 0);
			AddElementFieldInfo("DateDimEntity", "AbsoluteDay", typeof(System.Int32), false, false, false, true, (int)DateDimFieldIndex.AbsoluteDay, 0, 0, 10);
			AddElementFieldInfo("DateDimEntity", "AbsoluteWeek", typeof(System.Int32), false, false, false, true, (int)DateDimFieldIndex.AbsoluteWeek, 0, 0, 10);
		}
		/// <summary>
		/// Registers the department dimension, keyed by the Int32 DepartmentKey.
		/// SubdepartmentDimEntity carries a DepartmentKey field of the same type.
		/// </summary>
		private void InitDepartmentDimEntityInfos()
		{
			AddElementFieldInfo("DepartmentDimEntity", "DepartmentKey", typeof(System.Int32), true, false, false, false, (int)DepartmentDimFieldIndex.DepartmentKey, 0, 0, 10);
			AddElementFieldInfo("DepartmentDimEntity", "DepartmentName", typeof(System.String), false, false, false, false, (int)DepartmentDimFieldIndex.DepartmentName, 50, 0, 0);
			AddElementFieldInfo("DepartmentDimEntity", "MajorGrouping", typeof(System.String), false, false, false, true, (int)DepartmentDimFieldIndex.MajorGrouping, 255, 0, 0);
			AddElementFieldInfo("DepartmentDimEntity", "SortKey", typeof(System.Int32), false, false, false, true, (int)DepartmentDimFieldIndex.SortKey, 0, 0, 10);
			// Boolean fields are registered with precision 1 and scale 0.
			AddElementFieldInfo("DepartmentDimEntity", "IsActive", typeof(System.Boolean), false, false, false, true, (int)DepartmentDimFieldIndex.IsActive, 0, 0, 1);
			AddElementFieldInfo("DepartmentDimEntity", "DepartmentGroupKey", typeof(System.Int32), false, false, false, true, (int)DepartmentDimFieldIndex.DepartmentGroupKey, 0, 0, 10);
		}
		/// <summary>
		/// DwParamEntity is keyed by a string, ParamName, with a 50-character limit. The other two
		/// fields are nullable strings.
		/// </summary>
		private void InitDwParamEntityInfos()
		{
			AddElementFieldInfo("DwParamEntity", "ParamName", typeof(System.String), true, false, false, false, (int)DwParamFieldIndex.ParamName, 50, 0, 0);
			AddElementFieldInfo("DwParamEntity", "ParamValue", typeof(System.String), false, false, false, true, (int)DwParamFieldIndex.ParamValue, 255, 0, 0);
			AddElementFieldInfo("DwParamEntity", "ParamCategory", typeof(System.String), false, false, false, true, (int)DwParamFieldIndex.ParamCategory, 50, 0, 0);
		}
		/// <summary>
		/// Registers calendar events. EventKey is flagged as both primary key and read-only, so the
		/// entity treats it as a value not set through normal field assignment.
		/// </summary>
		private void InitEventCalendarDimEntityInfos()
		{
			AddElementFieldInfo("EventCalendarDimEntity", "EventKey", typeof(System.Int32), true, false, true, false, (int)EventCalendarDimFieldIndex.EventKey, 0, 0, 10);
			// The effective, expiration and creation dates are Int32 date keys, not DateTime
			// values, and match DateDimEntity.DateKey in type and precision.
			AddElementFieldInfo("EventCalendarDimEntity", "EffectiveDateKey", typeof(System.Int32), false, false, false, false, (int)EventCalendarDimFieldIndex.EffectiveDateKey, 0, 0, 10);
			AddElementFieldInfo("EventCalendarDimEntity", "ExpirationDateKey", typeof(System.Int32), false, false, false, false, (int)EventCalendarDimFieldIndex.ExpirationDateKey, 0, 0, 10);
			AddElementFieldInfo("EventCalendarDimEntity", "EventDescription", typeof(System.String), false, false, false, false, (int)EventCalendarDimFieldIndex.EventDescription, 255, 0, 0);
			AddElementFieldInfo("EventCalendarDimEntity", "CreateDateKey", typeof(System.Int32), false, false, false, false, (int)EventCalendarDimFieldIndex.CreateDateKey, 0, 0, 10);
			// StoreKey is an Int16 with precision 5, matching StoreDimEntity.StoreKey. It is
			// nullable here, unlike the StoreKey fields in TlogHistoryEntity and
			// WeatherHistoryEntity.
			AddElementFieldInfo("EventCalendarDimEntity", "StoreKey", typeof(System.Int16), false, false, false, true, (int)EventCalendarDimFieldIndex.StoreKey, 0, 0, 5);
			AddElementFieldInfo("EventCalendarDimEntity", "ShowOnSalesScreens", typeof(System.Boolean), false, false, false, true, (int)EventCalendarDimFieldIndex.ShowOnSalesScreens, 0, 0, 1);
		}
		/// <summary>
		/// Registers the queue table. RowId is the primary key and is read-only; the other fields
		/// describe one received request and the timing and outcome of processing it.
		/// </summary>
		private void InitMaintQueueEntityInfos()
		{
			AddElementFieldInfo("MaintQueueEntity", "RowId", typeof(System.Int32), true, false, true, false, (int)MaintQueueFieldIndex.RowId, 0, 0, 10);
			AddElementFieldInfo("MaintQueueEntity", "RequestId", typeof(System.String), false, false, false, false, (int)MaintQueueFieldIndex.RequestId, 50, 0, 0);
			// StoreNumber here is an Int32, unlike the Int16 StoreId and StoreKey fields elsewhere
			// in this file.
			AddElementFieldInfo("MaintQueueEntity", "StoreNumber", typeof(System.Int32), false, false, false, false, (int)MaintQueueFieldIndex.StoreNumber, 0, 0, 10);
			AddElementFieldInfo("MaintQueueEntity", "ProfileName", typeof(System.String), false, false, false, false, (int)MaintQueueFieldIndex.ProfileName, 50, 0, 0);
			AddElementFieldInfo("MaintQueueEntity", "ByteCount", typeof(System.Int32), false, false, false, false, (int)MaintQueueFieldIndex.ByteCount, 0, 0, 10);
			AddElementFieldInfo("MaintQueueEntity", "RowCount", typeof(System.Int32), false, false, false, false, (int)MaintQueueFieldIndex.RowCount, 0, 0, 10);
			AddElementFieldInfo("MaintQueueEntity", "ReceiveTime", typeof(System.DateTime), false, false, false, false, (int)MaintQueueFieldIndex.ReceiveTime, 0, 3, 23);
			// The processing start, stop, success and path fields are nullable, while the
			// receive-time and size fields above are not.
			AddElementFieldInfo("MaintQueueEntity", "ProcessStartTime", typeof(System.DateTime), false, false, false, true, (int)MaintQueueFieldIndex.ProcessStartTime, 0, 3, 23);
			AddElementFieldInfo("MaintQueueEntity", "ProcessStopTime", typeof(System.DateTime), false, false, false, true, (int)MaintQueueFieldIndex.ProcessStopTime, 0, 3, 23);
			AddElementFieldInfo("MaintQueueEntity", "Successful", typeof(System.Boolean), false, false, false, true, (int)MaintQueueFieldIndex.Successful, 0, 0, 1);
			AddElementFieldInfo("MaintQueueEntity", "Path", typeof(System.String), false, false, false, true, (int)MaintQueueFieldIndex.Path, 255, 0, 0);
		}
		/// <summary>
		/// Mirrors MaintQueueEntity field for field, with the same names, types, lengths and
		/// nullability. RowId here is read-only but carries no primary-key flag; keep that
		/// difference in mind when changing either entity.
		/// </summary>
		private void InitMaintQueueArchiveEntityInfos()
		{
			AddElementFieldInfo("MaintQueueArchiveEntity", "RowId", typeof(System.Int32), false, false, true, false, (int)MaintQueueArchiveFieldIndex.RowId, 0, 0, 10);
			AddElementFieldInfo("MaintQueueArchiveEntity", "RequestId", typeof(System.String), false, false, false, false, (int)MaintQueueArchiveFieldIndex.RequestId, 50, 0, 0);
			AddElementFieldInfo("MaintQueueArchiveEntity", "StoreNumber", typeof(System.Int32), false, false, false, false, (int)MaintQueueArchiveFieldIndex.StoreNumber, 0, 0, 10);
			AddElementFieldInfo("MaintQueueArchiveEntity", "ProfileName", typeof(System.String), false, false, false, false, (int)MaintQueueArchiveFieldIndex.ProfileName, 50, 0, 0);
			AddElementFieldInfo("MaintQueueArchiveEntity", "ByteCount", typeof(System.Int32), false, false, false, false, (int)MaintQueueArchiveFieldIndex.ByteCount, 0, 0, 10);
			AddElementFieldInfo("MaintQueueArchiveEntity", "RowCount", typeof(System.Int32), false, false, false, false, (int)MaintQueueArchiveFieldIndex.RowCount, 0, 0, 10);
			AddElementFieldInfo("MaintQueueArchiveEntity", "ReceiveTime", typeof(System.DateTime), false, false, false, false, (int)MaintQueueArchiveFieldIndex.ReceiveTime, 0, 3, 23);
			AddElementFieldInfo("MaintQueueArchiveEntity", "ProcessStartTime", typeof(System.DateTime), false, false, false, true, (int)MaintQueueArchiveFieldIndex.ProcessStartTime, 0, 3, 23);
			AddElementFieldInfo("MaintQueueArchiveEntity", "ProcessStopTime", typeof(System.DateTime), false, false, false, true, (int)MaintQueueArchiveFieldIndex.ProcessStopTime, 0, 3, 23);
			AddElementFieldInfo("MaintQueueArchiveEntity", "Successful", typeof(System.Boolean), false, false, false, true, (int)MaintQueueArchiveFieldIndex.Successful, 0, 0, 1);
			AddElementFieldInfo("MaintQueueArchiveEntity", "Path", typeof(System.String), false, false, false, true, (int)MaintQueueArchiveFieldIndex.Path, 255, 0, 0);
		}
		/// <summary>
		/// Registers queue log entries tied to a request through the 50-character RequestId string.
		/// Like the archive, its RowId is read-only without the primary-key flag.
		/// </summary>
		private void InitMaintQueueLogEntityInfos()
		{
			AddElementFieldInfo("MaintQueueLogEntity", "RowId", typeof(System.Int32), false, false, true, false, (int)MaintQueueLogFieldIndex.RowId, 0, 0, 10);
			AddElementFieldInfo("MaintQueueLogEntity", "RequestId", typeof(System.String), false, false, false, false, (int)MaintQueueLogFieldIndex.RequestId, 50, 0, 0);
			AddElementFieldInfo("MaintQueueLogEntity", "LogTime", typeof(System.DateTime), false, false, false, false, (int)MaintQueueLogFieldIndex.LogTime, 0, 3, 23);
			AddElementFieldInfo("MaintQueueLogEntity", "IsError", typeof(System.Boolean), false, false, false, false, (int)MaintQueueLogFieldIndex.IsError, 0, 0, 1);
			AddElementFieldInfo("MaintQueueLogEntity", "Message", typeof(System.String), false, false, false, false, (int)MaintQueueLogFieldIndex.Message, 1024, 0, 0);
			// ExceptionText allows up to 4096 characters and may be null, while Message is
			// required and limited to 1024.
			AddElementFieldInfo("MaintQueueLogEntity", "ExceptionText", typeof(System.String), false, false, false, true, (int)MaintQueueLogFieldIndex.ExceptionText, 4096, 0, 0);
		}
		/// <summary>
		/// Registers the store dimension, keyed by the Int16 StoreKey. StoreId is a separate
		/// non-nullable Int16 of the same size, so code must not treat the two as the same value.
		/// </summary>
		private void InitStoreDimEntityInfos()
		{
			AddElementFieldInfo("StoreDimEntity", "StoreKey", typeof(System.Int16), true, false, false, false, (int)StoreDimFieldIndex.StoreKey, 0, 0, 5);
			AddElementFieldInfo("StoreDimEntity", "StoreId", typeof(System.Int16), false, false, false, false, (int)StoreDimFieldIndex.StoreId, 0, 0, 5);
			AddElementFieldInfo("StoreDimEntity", "ShortName", typeof(System.String), false, false, false, false, (int)StoreDimFieldIndex.ShortName, 10, 0, 0);
			AddElementFieldInfo("StoreDimEntity", "LongName", typeof(System.String), false, false, false, false, (int)StoreDimFieldIndex.LongName, 25, 0, 0);
			AddElementFieldInfo("StoreDimEntity", "OpeningDateKey", typeof(System.Int32), false, false, false, true, (int)StoreDimFieldIndex.OpeningDateKey, 0, 0, 10);
			// TlogSalesDateOffset is a nullable Int16 with precision 5, like the other small
			// integers in this entity.
			AddElementFieldInfo("StoreDimEntity", "TlogSalesDateOffset", typeof(System.Int16), false, false, false, true, (int)StoreDimFieldIndex.TlogSalesDateOffset, 0, 0, 5);
			AddElementFieldInfo("StoreDimEntity", "PharmacyStoreNumber", typeof(System.Int16), false, false, false, true, (int)StoreDimFieldIndex.PharmacyStoreNumber, 0, 0, 5);
			AddElementFieldInfo("StoreDimEntity", "WeatherAirportCode", typeof(System.String), false, false, false, true, (int)StoreDimFieldIndex.WeatherAirportCode, 10, 0, 0);
			AddElementFieldInfo("StoreDimEntity", "StoreGroup", typeof(System.String), false, false, false, true, (int)StoreDimFieldIndex.StoreGroup, 25, 0, 0);
		}
		/// <summary>
		/// Registers subdepartments. None of these fields carries the primary-key flag.
		/// DepartmentKey matches the Int32 type of DepartmentDimEntity.DepartmentKey.
		/// </summary>
		private void InitSubdepartmentDimEntityInfos()
		{
			AddElementFieldInfo("SubdepartmentDimEntity", "SubdepartmentKey", typeof(System.Int32), false, false, false, false, (int)SubdepartmentDimFieldIndex.SubdepartmentKey, 0, 0, 10);
			AddElementFieldInfo("SubdepartmentDimEntity", "SubdepartmentName", typeof(System.String), false, false, false, false, (int)SubdepartmentDimFieldIndex.SubdepartmentName, 50, 0, 0);
			AddElementFieldInfo("SubdepartmentDimEntity", "DepartmentKey", typeof(System.Int32), false, false, false, false, (int)SubdepartmentDimFieldIndex.DepartmentKey, 0, 0, 10);
			AddElementFieldInfo("SubdepartmentDimEntity", "SubdeptSortOrder", typeof(System.Int32), false, false, false, true, (int)SubdepartmentDimFieldIndex.SubdeptSortOrder, 0, 0, 10);
			// DepartmentKeyUpcCode is limited to 13 characters, the same limit as
			// BatchItemEntity.Upc.
			AddElementFieldInfo("SubdepartmentDimEntity", "DepartmentKeyUpcCode", typeof(System.String), false, false, false, true, (int)SubdepartmentDimFieldIndex.DepartmentKeyUpcCode, 13, 0, 0);
		}
		/// <summary>
		/// Registers processed log files. TlogFileKey is the read-only primary key, and StoreKey
		/// and TlogDateKey link a file to a store and a date by value.
		/// </summary>
		private void InitTlogHistoryEntityInfos()
		{
			AddElementFieldInfo("TlogHistoryEntity", "TlogFileKey", typeof(System.Int32), true, false, true, false, (int)TlogHistoryFieldIndex.TlogFileKey, 0, 0, 10);
			AddElementFieldInfo("TlogHistoryEntity", "FileName", typeof(System.String), false, false, false, false, (int)TlogHistoryFieldIndex.FileName, 255, 0, 0);
			AddElementFieldInfo("TlogHistoryEntity", "CalendarYear", typeof(System.Int32), false, false, false, false, (int)TlogHistoryFieldIndex.CalendarYear, 0, 0, 10);
			AddElementFieldInfo("TlogHistoryEntity", "FilePath", typeof(System.String), false, false, false, true, (int)TlogHistoryFieldIndex.FilePath, 255, 0, 0);
			AddElementFieldInfo("TlogHistoryEntity", "FileDate", typeof(System.DateTime), false, false, false, true, (int)TlogHistoryFieldIndex.FileDate, 0, 3, 23);
			// FileLength is an Int64, so its precision is 19, the number of digits in
			// 9223372036854775807.
			AddElementFieldInfo("TlogHistoryEntity", "FileLength", typeof(System.Int64), false, false, false, true, (int)TlogHistoryFieldIndex.FileLength, 0, 0, 19);
			AddElementFieldInfo("TlogHistoryEntity", "TlogDateKey", typeof(System.Int32), false, false, false, false, (int)TlogHistoryFieldIndex.TlogDateKey, 0, 0, 10);
			AddElementFieldInfo("TlogHistoryEntity", "StoreKey", typeof(System.Int16), false, false, false, false, (int)TlogHistoryFieldIndex.StoreKey, 0, 0, 5);
			AddElementFieldInfo("TlogHistoryEntity", "ProcessStartTime", typeof(System.DateTime), false, false, false, true, (int)TlogHistoryFieldIndex.ProcessStartTime, 0, 3, 23);
			AddElementFieldInfo("TlogHistoryEntity", "ProcessStopTime", typeof(System.DateTime), false, false, false, true, (int)TlogHistoryFieldIndex.ProcessStopTime, 0, 3, 23);
		}
		/// <summary>
		/// Registers weather readings per store and date. None of the fields carries the
		/// primary-key flag. The measurement fields are nullable strings of up to 50 characters
		/// rather than numeric types, so any arithmetic on them has to parse them first.
		/// </summary>
		private void InitWeatherHistoryEntityInfos()
		{
			AddElementFieldInfo("WeatherHistoryEntity", "StoreKey", typeof(System.Int16), false, false, false, false, (int)WeatherHistoryFieldIndex.StoreKey, 0, 0, 5);
			AddElementFieldInfo("WeatherHistoryEntity", "DateKey", typeof(System.Int32), false, false, false, false, (int)WeatherHistoryFieldIndex.DateKey, 0, 0, 10);
			AddElementFieldInfo("WeatherHistoryEntity", "WeatherAirportCode", typeof(System.String), false, false, false, false, (int)WeatherHistoryFieldIndex.WeatherAirportCode, 10, 0, 0);
			AddElementFieldInfo("WeatherHistoryEntity", "MeanTemperature", typeof(System.String), false, false, false, true, (int)WeatherHistoryFieldIndex.MeanTemperature, 50, 0, 0);
			AddElementFieldInfo("WeatherHistoryEntity", "MinTemperature", typeof(System.String), false, false, false, true, (int)WeatherHistoryFieldIndex.MinTemperature, 50, 0, 0);
			AddElementFieldInfo("WeatherHistoryEntity", "MaxTemperature", typeof(System.String), false, false, false, true, (int)WeatherHistoryFieldIndex.MaxTemperature, 50, 0, 0);
			AddElementFieldInfo("WeatherHistoryEntity", "Precipitation", typeof(System.String), false, false, false, true, (int)WeatherHistoryFieldIndex.Precipitation, 50, 0, 0);
			AddElementFieldInfo("WeatherHistoryEntity", "Snowfall", typeof(System.String), false, false, false, true, (int)WeatherHistoryFieldIndex.Snowfall, 50, 0, 0);
			AddElementFieldInfo("WeatherHistoryEntity", "Events", typeof(System.String), false, false, false, true, (int)WeatherHistoryFieldIndex.Events, 50, 0, 0);
		}
		#endregion
	}
}
