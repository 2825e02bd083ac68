/*
 * Registers how seven entities map onto SQL Server tables, as one part of a partial class whose
 * mappings are kept in state inherited from PersistenceInfoProviderBase. Each private Init method
 * first records the entity's catalog, schema, table and column count with AddElementMapping. It
 * then records one AddElementFieldMapping per column, giving the column name, nullability,
 * SqlDbType, length, scale, precision, identity settings, an optional TrimmedStringConverter, the
 * .NET type and a zero-based field index. Field calls use the same entity name string as the table
 * call, and in every method the indices run from zero up to one less than that count.
 */
using System;
using System.ComponentModel;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;
using SD.LLBLGen.Pro.TypeConverters;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.DatabaseSpecific;
namespace CydeRex.Shared.Dal.DatabaseSpecific
{
	/// <summary>
	/// PersistenceInfoProviderCore for the SQL Server database.
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>Will initialize the ReceiveDetailEntity related entity mappings</summary>
		private void InitReceiveDetailEntityMappings()
		{
			// The final argument, 25, is the field count, and the field calls below use indices 0
			// through 24. Adding or removing a column means changing this count and renumbering
			// the indices so they stay contiguous.
			this.AddElementMapping("ReceiveDetailEntity", @"CydeRex_2010_SingleStore", @"dbo", @"ReceiveDetail", 25);
			// ReceiveId, ReceiveItemId and ReceiveStoreId are the non-nullable integers that open
			// the row. None of them is marked as identity and none has a sequence name, so the
			// mapping gives no database-generated value for any of them.
			this.AddElementFieldMapping("ReceiveDetailEntity", "ReceiveId", @"ReceiveId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ReceiveDetailEntity", "ReceiveItemId", @"ReceiveItemId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 1);
			// SmallInt columns map to Int16 with precision 5, the number of decimal digits in the
			// smallint maximum of 32767.
			this.AddElementFieldMapping("ReceiveDetailEntity", "ReceiveStoreId", @"ReceiveStoreId", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 2);
			// Char(13) is fixed-length, so SQL Server pads shorter values with spaces.
			// TrimmedStringConverter is attached so the padding is trimmed: a 12-character code
			// stored in this column comes back without the trailing space.
			this.AddElementFieldMapping("ReceiveDetailEntity", "Upc", @"UPC", true, (int)SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 3);
			this.AddElementFieldMapping("ReceiveDetailEntity", "Pack", @"Pack", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 4);
			this.AddElementFieldMapping("ReceiveDetailEntity", "ReceivedUnit", @"ReceivedUnit", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 5);
			// SmallMoney is described with scale 4 and precision 10 and maps to Decimal. A value
			// such as 123456.7890 has four decimal places and ten digits in all.
			this.AddElementFieldMapping("ReceiveDetailEntity", "ReceivedCost", @"ReceivedCost", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 6);
			// Weights use Decimal with precision 12 and scale 4, which leaves eight digits before
			// the point (for example 12345678.1234). That is wider than the SmallMoney cost
			// columns.
			this.AddElementFieldMapping("ReceiveDetailEntity", "ReceivedWeight", @"ReceivedWeight", true, (int)SqlDbType.Decimal, 0, 4, 12, false, "", null, typeof(System.Decimal), 7);
			this.AddElementFieldMapping("ReceiveDetailEntity", "ExtendedCost", @"ExtendedCost", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 8);
			// Like the Char(13) columns, the one-character Char columns such as DealType also get
			// the trimming converter.
			this.AddElementFieldMapping("ReceiveDetailEntity", "DealType", @"DealType", true, (int)SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 9);
			this.AddElementFieldMapping("ReceiveDetailEntity", "AllowanceAmount", @"AllowanceAmount", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 10);
			this.AddElementFieldMapping("ReceiveDetailEntity", "DealAmount", @"DealAmount", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 11);
			this.AddElementFieldMapping("ReceiveDetailEntity", "ChargeType", @"ChargeType", true, (int)SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 12);
			this.AddElementFieldMapping("ReceiveDetailEntity", "ChargeAmount", @"ChargeAmount", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 13);
			this.AddElementFieldMapping("ReceiveDetailEntity", "OriginalCost", @"OriginalCost", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 14);
			this.AddElementFieldMapping("ReceiveDetailEntity", "DealAllowanceType", @"DealAllowanceType", true, (int)SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 15);
			this.AddElementFieldMapping("ReceiveDetailEntity", "LowestPrice", @"LowestPrice", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 16);
			this.AddElementFieldMapping("ReceiveDetailEntity", "RegularUnitPrice", @"RegularUnitPrice", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 17);
			this.AddElementFieldMapping("ReceiveDetailEntity", "MarkupCost", @"MarkupCost", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 18);
			this.AddElementFieldMapping("ReceiveDetailEntity", "DepartmentId", @"DepartmentId", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 19);
			// IsContainer is a non-nullable Bit mapped to Boolean with precision 1. The
			// ReturnDetail mapping of the same column name is nullable, so the two entities differ
			// here.
			this.AddElementFieldMapping("ReceiveDetailEntity", "IsContainer", @"IsContainer", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 20);
			this.AddElementFieldMapping("ReceiveDetailEntity", "ReceivedFreeUnit", @"ReceivedFreeUnit", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 21);
			this.AddElementFieldMapping("ReceiveDetailEntity", "ReceivedFreeWeight", @"ReceivedFreeWeight", true, (int)SqlDbType.Decimal, 0, 4, 12, false, "", null, typeof(System.Decimal), 22);
			// The field name ContainerUpc and the column ContainerUPC differ in case. The third
			// argument, not the field name, is what is used as the column name.
			this.AddElementFieldMapping("ReceiveDetailEntity", "ContainerUpc", @"ContainerUPC", true, (int)SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 23);
			// VarChar does not pad, but the trimming converter is still applied, as it is for
			// every string column in this file. No non-string column in this file gets a
			// converter.
			this.AddElementFieldMapping("ReceiveDetailEntity", "NofDescription", @"NofDescription", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 24);
		}
		
		/// <summary>Will initialize the ReceiveHeaderEntity related entity mappings</summary>
		private void InitReceiveHeaderEntityMappings()
		{
			// This entity has 32 columns, indexed 0 to 31 below. ReceiveId and ReceiveStoreId
			// appear here with the same SQL types as in the detail mapping.
			this.AddElementMapping("ReceiveHeaderEntity", @"CydeRex_2010_SingleStore", @"dbo", @"ReceiveHeader", 32);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "ReceiveId", @"ReceiveId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "ReceiveStoreId", @"ReceiveStoreId", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 1);
			// SmallDateTime is given precision 16 and no scale. SQL Server stores it to the
			// minute, so a time of 10:15:42 is rounded to 10:16.
			this.AddElementFieldMapping("ReceiveHeaderEntity", "ReceiveDate", @"ReceiveDate", false, (int)SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 2);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "Ponumber", @"PONumber", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 3);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "InvoiceNumber", @"InvoiceNumber", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 4);
			// The mapping marks InvoiceDate as required, while the PONumber and InvoiceNumber
			// strings before it may be null.
			this.AddElementFieldMapping("ReceiveHeaderEntity", "InvoiceDate", @"InvoiceDate", false, (int)SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 5);
			// SupplierId is a required VarChar(15) string, not a number, and is trimmed like the
			// other strings.
			this.AddElementFieldMapping("ReceiveHeaderEntity", "SupplierId", @"SupplierId", false, (int)SqlDbType.VarChar, 15, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 6);
			// DocType and DocStatus are required Int32 values. The ReceivingDocType and
			// ReceivingDocStatus entities mapped later in this file each have an Int32 column of
			// the same name, paired with a Description.
			this.AddElementFieldMapping("ReceiveHeaderEntity", "DocType", @"DocType", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 7);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "DocStatus", @"DocStatus", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 8);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "TotalCase", @"TotalCase", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 9);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "TotalUnit", @"TotalUnit", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 10);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "TotalCost", @"TotalCost", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 11);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "TotalWeight", @"TotalWeight", true, (int)SqlDbType.Decimal, 0, 4, 12, false, "", null, typeof(System.Decimal), 12);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "SupplierCase", @"SupplierCase", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 13);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "SupplierCost", @"SupplierCost", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 14);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "SupplierUnits", @"SupplierUnits", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 15);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "SupplierWeight", @"SupplierWeight", true, (int)SqlDbType.Decimal, 0, 4, 12, false, "", null, typeof(System.Decimal), 16);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "DealType", @"DealType", true, (int)SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 17);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "DealAmount", @"DealAmount", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 18);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "ChargeType", @"ChargeType", true, (int)SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 19);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "ChargeAmount", @"ChargeAmount", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 20);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "DepartmentId", @"DepartmentId", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 21);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "ReturnTotalUnits", @"ReturnTotalUnits", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 22);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "ReturnTotalWeight", @"ReturnTotalWeight", true, (int)SqlDbType.Decimal, 0, 4, 12, false, "", null, typeof(System.Decimal), 23);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "SuppReturnTotalUnits", @"SuppReturnTotalUnits", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 24);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "SuppReturnTotalWght", @"SuppReturnTotalWght", true, (int)SqlDbType.Decimal, 0, 4, 12, false, "", null, typeof(System.Decimal), 25);
			// Note uses the Text type with length int.MaxValue, the largest Int32 value, so the
			// mapping sets no practical length limit.
			this.AddElementFieldMapping("ReceiveHeaderEntity", "Note", @"Note", true, (int)SqlDbType.Text, int.MaxValue, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 26);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "IsTotalsOnly", @"IsTotalsOnly", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 27);
			// SwVersion is a required VarChar(10), trimmed on read like the other string columns.
			this.AddElementFieldMapping("ReceiveHeaderEntity", "SwVersion", @"SwVersion", false, (int)SqlDbType.VarChar, 10, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 28);
			// ExportStatus and ExportCount are required Int32 columns, while ExportTime at the
			// last index may be null.
			this.AddElementFieldMapping("ReceiveHeaderEntity", "ExportStatus", @"ExportStatus", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 29);
			this.AddElementFieldMapping("ReceiveHeaderEntity", "ExportCount", @"ExportCount", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 30);
			// DateTime columns get scale 3 and precision 23. This matches the text form yyyy-mm-dd
			// hh:mm:ss.fff of SQL Server's datetime, which is 23 characters with three fractional
			// digits.
			this.AddElementFieldMapping("ReceiveHeaderEntity", "ExportTime", @"ExportTime", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 31);
		}
		
		/// <summary>Will initialize the ReceivingDocStatusEntity related entity mappings</summary>
		private void InitReceivingDocStatusEntityMappings()
		{
			// This is a two-column table with indices 0 and 1: a required Int32 DocStatus and a
			// required Description of up to 255 characters.
			this.AddElementMapping("ReceivingDocStatusEntity", @"CydeRex_2010_SingleStore", @"dbo", @"ReceivingDocStatus", 2);
			this.AddElementFieldMapping("ReceivingDocStatusEntity", "DocStatus", @"DocStatus", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ReceivingDocStatusEntity", "Description", @"Description", false, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 1);
		}
		
		/// <summary>Will initialize the ReceivingDocTypeEntity related entity mappings</summary>
		private void InitReceivingDocTypeEntityMappings()
		{
			// It has the same shape as the status table: a required Int32 DocType plus a required
			// VarChar(255) Description.
			this.AddElementMapping("ReceivingDocTypeEntity", @"CydeRex_2010_SingleStore", @"dbo", @"ReceivingDocType", 2);
			this.AddElementFieldMapping("ReceivingDocTypeEntity", "DocType", @"DocType", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ReceivingDocTypeEntity", "Description", @"Description", false, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 1);
		}
		
		/// <summary>Will initialize the Register4680Entity related entity mappings</summary>
		private void InitRegister4680EntityMappings()
		{
			// This entity has 27 columns. Unlike the receiving entities, its UPC column is
			// non-nullable and comes first at index 0, and StoreID sits last at index 26.
			this.AddElementMapping("Register4680Entity", @"CydeRex_2010_SingleStore", @"dbo", @"Register4680", 27);
			this.AddElementFieldMapping("Register4680Entity", "Upc", @"UPC", false, (int)SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 0);
			this.AddElementFieldMapping("Register4680Entity", "Posdescription", @"POSDescription", true, (int)SqlDbType.VarChar, 20, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 1);
			// Most of this entity is Bit columns mapped to Boolean with precision 1, and none of
			// the Bit columns here is nullable.
			this.AddElementFieldMapping("Register4680Entity", "Advertized", @"Advertized", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 2);
			this.AddElementFieldMapping("Register4680Entity", "KeepItemMovement", @"KeepItemMovement", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 3);
			this.AddElementFieldMapping("Register4680Entity", "PriceRequired", @"PriceRequired", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 4);
			this.AddElementFieldMapping("Register4680Entity", "WeightPriceRequired", @"WeightPriceRequired", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 5);
			// CouponFamilyCurrent and CouponFamilyPrevious are required Int16 values, not flags.
			this.AddElementFieldMapping("Register4680Entity", "CouponFamilyCurrent", @"CouponFamilyCurrent", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 6);
			this.AddElementFieldMapping("Register4680Entity", "CouponFamilyPrevious", @"CouponFamilyPrevious", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 7);
			this.AddElementFieldMapping("Register4680Entity", "Discountable", @"Discountable", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 8);
			this.AddElementFieldMapping("Register4680Entity", "CouponMultiple", @"CouponMultiple", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 9);
			this.AddElementFieldMapping("Register4680Entity", "ExceptLogItemSale", @"ExceptLogItemSale", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 10);
			this.AddElementFieldMapping("Register4680Entity", "QtyAllowed", @"QtyAllowed", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 11);
			this.AddElementFieldMapping("Register4680Entity", "QtyRequired", @"QtyRequired", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 12);
			this.AddElementFieldMapping("Register4680Entity", "AuthSale", @"AuthSale", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 13);
			this.AddElementFieldMapping("Register4680Entity", "RestrictSaleHours", @"RestrictSaleHours", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 14);
			this.AddElementFieldMapping("Register4680Entity", "TerminalItemRecord", @"TerminalItemRecord", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 15);
			this.AddElementFieldMapping("Register4680Entity", "AllowPrint", @"AllowPrint", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 16);
			this.AddElementFieldMapping("Register4680Entity", "User1", @"User1", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 17);
			this.AddElementFieldMapping("Register4680Entity", "User2", @"User2", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 18);
			this.AddElementFieldMapping("Register4680Entity", "User3", @"User3", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 19);
			this.AddElementFieldMapping("Register4680Entity", "User4", @"User4", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 20);
			// UserData1, UserData2, POSDescription, LinkCode and ItemLinkToDeposit are the only
			// nullable columns in this entity.
			this.AddElementFieldMapping("Register4680Entity", "UserData1", @"UserData1", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 21);
			this.AddElementFieldMapping("Register4680Entity", "UserData2", @"UserData2", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 22);
			this.AddElementFieldMapping("Register4680Entity", "ApplyPoints", @"ApplyPoints", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 23);
			this.AddElementFieldMapping("Register4680Entity", "LinkCode", @"LinkCode", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 24);
			// TinyInt maps to Byte with precision 3, the digits needed for its 0 to 255 range.
			this.AddElementFieldMapping("Register4680Entity", "ItemLinkToDeposit", @"ItemLinkToDeposit", true, (int)SqlDbType.TinyInt, 0, 0, 3, false, "", null, typeof(System.Byte), 25);
			// The field is named StoreId while the column is StoreID. The column string given here
			// is the one used for the table.
			this.AddElementFieldMapping("Register4680Entity", "StoreId", @"StoreID", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 26);
		}
		
		/// <summary>Will initialize the ReportQueueEntity related entity mappings</summary>
		private void InitReportQueueEntityMappings()
		{
			// This table uses lower-case underscore names, while the field names are PascalCase;
			// for example, RowId maps to row_id. It has 9 columns, indexed 0 to 8.
			this.AddElementMapping("ReportQueueEntity", @"CydeRex_2010_SingleStore", @"dbo", @"report_queue", 9);
			// row_id is the only identity column in this file: isIdentity is true and
			// SCOPE_IDENTITY() is given as the way to read the new value. In SQL Server that
			// function returns the last identity value inserted in the current scope, so the key
			// comes from the database on insert.
			this.AddElementFieldMapping("ReportQueueEntity", "RowId", @"row_id", false, (int)SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ReportQueueEntity", "ReportType", @"report_type", false, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 1);
			this.AddElementFieldMapping("ReportQueueEntity", "PrinterName", @"printer_name", false, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 2);
			// NumberOfCopies is a required Int32. The mapping itself does not restrict its range,
			// so zero or negative values are not rejected here.
			this.AddElementFieldMapping("ReportQueueEntity", "NumberOfCopies", @"number_of_copies", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
			this.AddElementFieldMapping("ReportQueueEntity", "Args", @"args", false, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 4);
			// SubmitTime is required, while StartPrintTime and EndPrintTime are nullable, so a row
			// can be stored with no start or end time.
			this.AddElementFieldMapping("ReportQueueEntity", "SubmitTime", @"submit_time", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 5);
			// SubmitUser is the only nullable string column in this table. The report type,
			// printer name and args are required.
			this.AddElementFieldMapping("ReportQueueEntity", "SubmitUser", @"submit_user", true, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 6);
			this.AddElementFieldMapping("ReportQueueEntity", "StartPrintTime", @"start_print_time", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 7);
			this.AddElementFieldMapping("ReportQueueEntity", "EndPrintTime", @"end_print_time", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 8);
		}
		
		/// <summary>Will initialize the ReturnDetailEntity related entity mappings</summary>
		private void InitReturnDetailEntityMappings()
		{
			// This entity has 15 columns, indices 0 to 14. The first three columns mirror
			// ReceiveDetail in type and nullability, with ReturnItemId in second place.
			this.AddElementMapping("ReturnDetailEntity", @"CydeRex_2010_SingleStore", @"dbo", @"ReturnDetail", 15);
			this.AddElementFieldMapping("ReturnDetailEntity", "ReceiveId", @"ReceiveId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ReturnDetailEntity", "ReturnItemId", @"ReturnItemId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("ReturnDetailEntity", "ReceiveStoreId", @"ReceiveStoreId", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 2);
			this.AddElementFieldMapping("ReturnDetailEntity", "Upc", @"UPC", true, (int)SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 3);
			this.AddElementFieldMapping("ReturnDetailEntity", "ReturnUnit", @"ReturnUnit", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 4);
			this.AddElementFieldMapping("ReturnDetailEntity", "ReturnCost", @"ReturnCost", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 5);
			this.AddElementFieldMapping("ReturnDetailEntity", "ReturnWeight", @"ReturnWeight", true, (int)SqlDbType.Decimal, 0, 4, 12, false, "", null, typeof(System.Decimal), 6);
			this.AddElementFieldMapping("ReturnDetailEntity", "ExtendedCost", @"ExtendedCost", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 7);
			this.AddElementFieldMapping("ReturnDetailEntity", "OriginalCost", @"OriginalCost", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 8);
			this.AddElementFieldMapping("ReturnDetailEntity", "LowestPrice", @"LowestPrice", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 9);
			this.AddElementFieldMapping("ReturnDetailEntity", "RegularUnitPrice", @"RegularUnitPrice", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 10);
			// DepartmentId is non-nullable here, whereas the ReceiveDetail mapping of the same
			// column allows null.
			this.AddElementFieldMapping("ReturnDetailEntity", "DepartmentId", @"DepartmentId", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 11);
			this.AddElementFieldMapping("ReturnDetailEntity", "NofDescription", @"NofDescription", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 12);
			// Pack and IsContainer come last here, a different index order from ReceiveDetail.
			// Each entity's indices are numbered on their own, so the order only has to match
			// within this method.
			this.AddElementFieldMapping("ReturnDetailEntity", "Pack", @"Pack", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 13);
			// IsContainer is nullable here, so the Boolean value may be null, unlike
			// ReceiveDetail's required IsContainer.
			this.AddElementFieldMapping("ReturnDetailEntity", "IsContainer", @"IsContainer", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 14);
		}
		
		/// <summary>Will initialize the ShipTypeMasterEntity related entity mappings</summary>
		private void InitShipTypeMasterEntityMappings()
		{
			// This entity has three columns, led by a required two-character ShipType code.
			this.AddElementMapping("ShipTypeMasterEntity", @"CydeRex_2010_SingleStore", @"dbo", @"ShipTypeMaster", 3);
			// Char(2) pads a one-character code with a space, and the converter trims it, so a
			// stored "A " is read as "A".
			this.AddElementFieldMapping("ShipTypeMasterEntity", "ShipType", @"ShipType", false, (int)SqlDbType.Char, 2, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 0);
			this.AddElementFieldMapping("ShipTypeMasterEntity", "LongName", @"LongName", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 1);
			// Comments allows up to 255 characters and may be null, as may LongName before it.
			this.AddElementFieldMapping("ShipTypeMasterEntity", "Comments", @"Comments", true, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 2);
		}
	}
}
