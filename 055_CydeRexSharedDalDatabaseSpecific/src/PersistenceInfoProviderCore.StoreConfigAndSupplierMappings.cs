///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 25.1
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;		
using CydeRex.Shared.Dal.FactoryClasses;
using SD.LLBLGen.Pro.TypeConverters;

namespace CydeRex.Shared.Dal.DatabaseSpecific
{
	/// <summary>Persistence info provider singleton implementation for the target database. It will provide connection objects, command objects, adapter objects, fieldname to columnname mappings etc. for the whole framework.</summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		// ----------- Mapping info initializers -------------------------------------------

		/// <summary>Initializes the element mappings store for the 'StoreConfigEntity' element</summary>
		private void InitStoreConfigEntityMappings()
		{
			// Registers with the base class how four entities map onto tables in the same catalog
			// and the dbo schema. Each Init method first declares the entity's table and its field
			// count, then adds one field mapping per field. Every mapping call is keyed by the
			// entity name string, so that string must match across all of them. The count passed
			// first must equal the number of field mappings that follow: 52 here, with indexes 0
			// to 51. Adding a column means raising that count and appending the next index.
			base.AddElementMapping("StoreConfigEntity", @"CydeRex_2010_SingleStore", @"dbo", "StoreConfig", 52);
			// After the entity name, the arguments are: field name, column name, column nullable,
			// SqlDbType cast to int, max length, scale, precision, identity flag, identity
			// sequence name, converter, .NET type and field index. StoreId is a non-nullable
			// SmallInt with precision 5, held as Int16, so it ranges from -32768 to 32767. Its
			// identity flag is false, so the empty sequence name goes unused, as it does in every
			// mapping below.
			base.AddElementFieldMapping("StoreConfigEntity", "StoreId", "StoreId", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 0);
			// StoreName is Char(30), a fixed-width type, so SQL Server pads a short value such as
			// 'Main' with spaces to 30 characters. Each string mapping that passes a converter
			// creates its own TrimmedStringConverter instance. Fields given null instead use the
			// column value as read.
			base.AddElementFieldMapping("StoreConfigEntity", "StoreName", "StoreName", true, (int)System.Data.SqlDbType.Char, 30, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 1);
			base.AddElementFieldMapping("StoreConfigEntity", "StoreAddress1", "StoreAddress1", true, (int)System.Data.SqlDbType.VarChar, 40, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 2);
			base.AddElementFieldMapping("StoreConfigEntity", "StoreAddress2", "StoreAddress2", true, (int)System.Data.SqlDbType.VarChar, 40, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 3);
			base.AddElementFieldMapping("StoreConfigEntity", "StoreCity", "StoreCity", true, (int)System.Data.SqlDbType.VarChar, 30, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 4);
			// StoreState is Char(2) while BillState and ShipState below are VarChar(2). Each
			// mapping must keep the type its own column has, even where the names look parallel.
			base.AddElementFieldMapping("StoreConfigEntity", "StoreState", "StoreState", true, (int)System.Data.SqlDbType.Char, 2, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 5);
			base.AddElementFieldMapping("StoreConfigEntity", "StoreZip", "StoreZip", true, (int)System.Data.SqlDbType.VarChar, 9, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 6);
			base.AddElementFieldMapping("StoreConfigEntity", "BillAddress1", "BillAddress1", true, (int)System.Data.SqlDbType.VarChar, 40, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 7);
			base.AddElementFieldMapping("StoreConfigEntity", "BillAddress2", "BillAddress2", true, (int)System.Data.SqlDbType.VarChar, 40, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 8);
			base.AddElementFieldMapping("StoreConfigEntity", "BillCity", "BillCity", true, (int)System.Data.SqlDbType.VarChar, 30, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 9);
			base.AddElementFieldMapping("StoreConfigEntity", "BillState", "BillState", true, (int)System.Data.SqlDbType.VarChar, 2, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 10);
			base.AddElementFieldMapping("StoreConfigEntity", "BillZip", "BillZip", true, (int)System.Data.SqlDbType.VarChar, 9, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 11);
			base.AddElementFieldMapping("StoreConfigEntity", "ShipAddress1", "ShipAddress1", true, (int)System.Data.SqlDbType.VarChar, 40, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 12);
			base.AddElementFieldMapping("StoreConfigEntity", "ShipAddress2", "ShipAddress2", true, (int)System.Data.SqlDbType.VarChar, 40, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 13);
			base.AddElementFieldMapping("StoreConfigEntity", "ShipCity", "ShipCity", true, (int)System.Data.SqlDbType.VarChar, 30, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 14);
			base.AddElementFieldMapping("StoreConfigEntity", "ShipState", "ShipState", true, (int)System.Data.SqlDbType.VarChar, 2, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 15);
			base.AddElementFieldMapping("StoreConfigEntity", "ShipZip", "ShipZip", true, (int)System.Data.SqlDbType.VarChar, 9, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 16);
			// SmallMoney is mapped with scale 4 and precision 10 to Decimal. Its column range is
			// about -214,748.3648 to 214,748.3648, which is narrower than what a .NET Decimal can
			// hold.
			base.AddElementFieldMapping("StoreConfigEntity", "MaxCashBack", "MaxCashBack", true, (int)System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 17);
			base.AddElementFieldMapping("StoreConfigEntity", "AmtDaysNoMove", "AmtDaysNoMove", true, (int)System.Data.SqlDbType.Char, 3, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 18);
			base.AddElementFieldMapping("StoreConfigEntity", "ToleranceType", "ToleranceType", true, (int)System.Data.SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 19);
			// ToleranceAmount is Decimal with precision 10 and scale 4, leaving 10 - 4 = 6 integer
			// digits, so its largest value is 999999.9999.
			base.AddElementFieldMapping("StoreConfigEntity", "ToleranceAmount", "ToleranceAmount", true, (int)System.Data.SqlDbType.Decimal, 0, 4, 10, false, "", null, typeof(System.Decimal), 20);
			base.AddElementFieldMapping("StoreConfigEntity", "ToleranceQtyType", "ToleranceQtyType", true, (int)System.Data.SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 21);
			// ToleranceQtyAmount uses precision 8 and scale 4, unlike ToleranceAmount, leaving
			// only 4 integer digits. Its largest value is 9999.9999, and a quantity such as 12345
			// does not fit the column.
			base.AddElementFieldMapping("StoreConfigEntity", "ToleranceQtyAmount", "ToleranceQtyAmount", true, (int)System.Data.SqlDbType.Decimal, 0, 4, 8, false, "", null, typeof(System.Decimal), 22);
			base.AddElementFieldMapping("StoreConfigEntity", "ReceiveOption", "ReceiveOption", true, (int)System.Data.SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 23);
			// CanWriteGeneralLedger is a non-nullable Bit held as Boolean, with precision 1. Most
			// other numeric columns in this entity are nullable.
			base.AddElementFieldMapping("StoreConfigEntity", "CanWriteGeneralLedger", "CanWriteGeneralLedger", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 24);
			base.AddElementFieldMapping("StoreConfigEntity", "OrderSequence", "OrderSequence", true, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 25);
			base.AddElementFieldMapping("StoreConfigEntity", "HandHeldDisplay", "HandHeldDisplay", true, (int)System.Data.SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 26);
			// The field name and the column name differ only in case here (LastSilfileNumber
			// versus LastSILFileNumber). Entity code uses the first and SQL uses the second, so
			// renaming either side means editing only the matching argument.
			base.AddElementFieldMapping("StoreConfigEntity", "LastSilfileNumber", "LastSILFileNumber", true, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 27);
			// DefaultSilid and DefaultSildest also differ in case from their SIL columns. Both are
			// VarChar(6) and pass through the converter.
			base.AddElementFieldMapping("StoreConfigEntity", "DefaultSilid", "DefaultSILId", true, (int)System.Data.SqlDbType.VarChar, 6, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 28);
			base.AddElementFieldMapping("StoreConfigEntity", "DefaultSildest", "DefaultSILDest", true, (int)System.Data.SqlDbType.VarChar, 6, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 29);
			// These four AutoAccept Bit columns are non-nullable. AutoAcceptFprice and
			// AutoAcceptFsprice further down are nullable Char(1) strings instead, so the
			// AutoAccept fields do not share one type.
			base.AddElementFieldMapping("StoreConfigEntity", "AutoAcceptFcost", "AutoAcceptFCost", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 30);
			base.AddElementFieldMapping("StoreConfigEntity", "AutoAcceptAllow", "AutoAcceptAllow", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 31);
			base.AddElementFieldMapping("StoreConfigEntity", "AutoAcceptCompet", "AutoAcceptCompet", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 32);
			base.AddElementFieldMapping("StoreConfigEntity", "AutoAcceptCostBreak", "AutoAcceptCostBreak", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 33);
			base.AddElementFieldMapping("StoreConfigEntity", "AutoAcceptFprice", "AutoAcceptFPrice", true, (int)System.Data.SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 34);
			base.AddElementFieldMapping("StoreConfigEntity", "AutoAcceptFsprice", "AutoAcceptFSPrice", true, (int)System.Data.SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 35);
			// This run of Char(1) fields from AllNewItems to SupplierSku holds a single character
			// each. As Char columns, they are padded to that one character by SQL Server when
			// written shorter.
			base.AddElementFieldMapping("StoreConfigEntity", "AllNewItems", "AllNewItems", true, (int)System.Data.SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 36);
			base.AddElementFieldMapping("StoreConfigEntity", "ItemStatus", "ItemStatus", true, (int)System.Data.SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 37);
			base.AddElementFieldMapping("StoreConfigEntity", "Pack", "Pack", true, (int)System.Data.SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 38);
			base.AddElementFieldMapping("StoreConfigEntity", "SupplierSku", "SupplierSku", true, (int)System.Data.SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 39);
			// AutoLowerUpc and AutoUpperUpc are Char(13), the same width as the Upc columns in
			// SupplierProduct below.
			base.AddElementFieldMapping("StoreConfigEntity", "AutoLowerUpc", "AutoLowerUPC", true, (int)System.Data.SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 40);
			base.AddElementFieldMapping("StoreConfigEntity", "AutoUpperUpc", "AutoUpperUPC", true, (int)System.Data.SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 41);
			// VersionId maps to the VersionID column and is a nullable SmallInt held as Int16,
			// unlike StoreId, which is not nullable.
			base.AddElementFieldMapping("StoreConfigEntity", "VersionId", "VersionID", true, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 42);
			base.AddElementFieldMapping("StoreConfigEntity", "SoftwareVersion", "SoftwareVersion", true, (int)System.Data.SqlDbType.Char, 3, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 43);
			// The host, endpoint and IbmPos text fields from here down are VarChar(255), except
			// IbmPosIpAddr at VarChar(15). All of them go through the converter.
			base.AddElementFieldMapping("StoreConfigEntity", "PhysicalHostName", "PhysicalHostName", true, (int)System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 44);
			base.AddElementFieldMapping("StoreConfigEntity", "ServiceEndpoint", "ServiceEndpoint", true, (int)System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 45);
			base.AddElementFieldMapping("StoreConfigEntity", "IbmPosIpAddr", "IbmPosIpAddr", true, (int)System.Data.SqlDbType.VarChar, 15, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 46);
			base.AddElementFieldMapping("StoreConfigEntity", "IbmPosFtpUid", "IbmPosFtpUid", true, (int)System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 47);
			base.AddElementFieldMapping("StoreConfigEntity", "IbmPosFtpPwd", "IbmPosFtpPwd", true, (int)System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 48);
			base.AddElementFieldMapping("StoreConfigEntity", "IbmPosFtpTlogPath", "IbmPosFtpTlogPath", true, (int)System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 49);
			base.AddElementFieldMapping("StoreConfigEntity", "IbmPosFtpTlogFilespec", "IbmPosFtpTlogFilespec", true, (int)System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 50);
			// ConnectString takes index 51, the last slot allowed by the count of 52 declared at
			// the top of this method.
			base.AddElementFieldMapping("StoreConfigEntity", "ConnectString", "ConnectString", true, (int)System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 51);
		}

		/// <summary>Initializes the element mappings store for the 'SupplierEntity' element</summary>
		private void InitSupplierEntityMappings()
		{
			// Supplier declares 31 fields, and the field mappings below use indexes 0 to 30 in
			// order.
			base.AddElementMapping("SupplierEntity", @"CydeRex_2010_SingleStore", @"dbo", "Supplier", 31);
			// SupplierId is a non-nullable VarChar(15). SupplierProduct and SupplierSchedule map
			// their own SupplierId with the same type and length, so changing its width here means
			// changing those mappings too.
			base.AddElementFieldMapping("SupplierEntity", "SupplierId", "SupplierId", false, (int)System.Data.SqlDbType.VarChar, 15, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 0);
			base.AddElementFieldMapping("SupplierEntity", "SupplierName", "SupplierName", true, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 1);
			base.AddElementFieldMapping("SupplierEntity", "SupplierAddress1", "SupplierAddress1", true, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 2);
			base.AddElementFieldMapping("SupplierEntity", "SupplierAddress2", "SupplierAddress2", true, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 3);
			base.AddElementFieldMapping("SupplierEntity", "SupplierCity", "SupplierCity", true, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 4);
			// SupplierState and SupplierZip are VarChar(50) here, much wider than the state and
			// zip columns in StoreConfig. Their mappings are not shared between entities.
			base.AddElementFieldMapping("SupplierEntity", "SupplierState", "SupplierState", true, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 5);
			base.AddElementFieldMapping("SupplierEntity", "SupplierZip", "SupplierZip", true, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 6);
			base.AddElementFieldMapping("SupplierEntity", "SupplierPhone", "SupplierPhone", true, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 7);
			base.AddElementFieldMapping("SupplierEntity", "SupplierFax", "SupplierFax", true, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 8);
			base.AddElementFieldMapping("SupplierEntity", "SupplierModem", "SupplierModem", true, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 9);
			base.AddElementFieldMapping("SupplierEntity", "SupplierContact", "SupplierContact", true, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 10);
			// OrderSendProgram is VarChar(255), the only field in this run that is not
			// VarChar(50).
			base.AddElementFieldMapping("SupplierEntity", "OrderSendProgram", "OrderSendProgram", true, (int)System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 11);
			base.AddElementFieldMapping("SupplierEntity", "SupplierPhone2", "SupplierPhone2", true, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 12);
			base.AddElementFieldMapping("SupplierEntity", "SupplierPhone3", "SupplierPhone3", true, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 13);
			// These Supplier Bit columns, from IsActive to IsDsd, are nullable even though the
			// .NET type given is Boolean. The StoreConfig Bit fields above are the reverse and are
			// non-nullable.
			base.AddElementFieldMapping("SupplierEntity", "IsActive", "IsActive", true, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 14);
			base.AddElementFieldMapping("SupplierEntity", "IsHighRisk", "IsHighRisk", true, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 15);
			base.AddElementFieldMapping("SupplierEntity", "IsTotalsOnly", "IsTotalsOnly", true, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 16);
			base.AddElementFieldMapping("SupplierEntity", "IsAutoReconcile", "IsAutoReconcile", true, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 17);
			base.AddElementFieldMapping("SupplierEntity", "IsApExport", "IsApExport", true, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 18);
			base.AddElementFieldMapping("SupplierEntity", "IsDsd", "IsDsd", true, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 19);
			// Notes is a Text column, and its max length is passed as int.MaxValue because the
			// type has no declared width.
			base.AddElementFieldMapping("SupplierEntity", "Notes", "Notes", true, (int)System.Data.SqlDbType.Text, int.MaxValue, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 20);
			// TotalsOnlyMarkupAmount is a non-nullable Decimal with precision 9 and scale 4. That
			// leaves 5 integer digits, so its largest value is 99999.9999.
			base.AddElementFieldMapping("SupplierEntity", "TotalsOnlyMarkupAmount", "TotalsOnlyMarkupAmount", false, (int)System.Data.SqlDbType.Decimal, 0, 4, 9, false, "", null, typeof(System.Decimal), 21);
			// The two authorization Bit columns are non-nullable. SupplierProduct maps fields of
			// the same names with the same settings.
			base.AddElementFieldMapping("SupplierEntity", "IsAuthorizedForReceiving", "IsAuthorizedForReceiving", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 22);
			base.AddElementFieldMapping("SupplierEntity", "IsAuthorizedForOrdering", "IsAuthorizedForOrdering", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 23);
			// InvoiceToleranceValue and InvoiceTolerancePercent share the 9,4 decimal layout of
			// TotalsOnlyMarkupAmount, but both are nullable.
			base.AddElementFieldMapping("SupplierEntity", "InvoiceToleranceValue", "InvoiceToleranceValue", true, (int)System.Data.SqlDbType.Decimal, 0, 4, 9, false, "", null, typeof(System.Decimal), 24);
			base.AddElementFieldMapping("SupplierEntity", "InvoiceTolerancePercent", "InvoiceTolerancePercent", true, (int)System.Data.SqlDbType.Decimal, 0, 4, 9, false, "", null, typeof(System.Decimal), 25);
			// InvoiceToleranceType is a nullable Char(1) string that goes through the converter.
			base.AddElementFieldMapping("SupplierEntity", "InvoiceToleranceType", "InvoiceToleranceType", true, (int)System.Data.SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 26);
			// DunsId and SupplierShortName pass null as the converter, unlike the other string
			// fields here, so their values are used as read from the VarChar columns.
			base.AddElementFieldMapping("SupplierEntity", "DunsId", "DunsId", true, (int)System.Data.SqlDbType.VarChar, 13, 0, 0, false, "", null, typeof(System.String), 27);
			base.AddElementFieldMapping("SupplierEntity", "SupplierShortName", "SupplierShortName", true, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 28);
			base.AddElementFieldMapping("SupplierEntity", "AllowAdjustCostDuringReceiving", "AllowAdjustCostDuringReceiving", true, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 29);
			// AllowAdjustCostDuringReconciliation takes index 30, the last slot within the
			// declared count of 31.
			base.AddElementFieldMapping("SupplierEntity", "AllowAdjustCostDuringReconciliation", "AllowAdjustCostDuringReconciliation", true, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 30);
		}

		/// <summary>Initializes the element mappings store for the 'SupplierProductEntity' element</summary>
		private void InitSupplierProductEntityMappings()
		{
			// SupplierProduct declares 17 fields, and the field mappings below use indexes 0 to
			// 16.
			base.AddElementMapping("SupplierProductEntity", @"CydeRex_2010_SingleStore", @"dbo", "SupplierProduct", 17);
			// SupplierId and Upc are both non-nullable. Upc is a fixed-width Char(13), so a
			// shorter code is stored padded and goes through the converter when read.
			base.AddElementFieldMapping("SupplierProductEntity", "SupplierId", "SupplierId", false, (int)System.Data.SqlDbType.VarChar, 15, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 0);
			base.AddElementFieldMapping("SupplierProductEntity", "Upc", "Upc", false, (int)System.Data.SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 1);
			// ProductCost, ContainerCost, Msrp and PackMsrp all use SmallMoney with scale 4 and
			// precision 10, mapped to Decimal as in StoreConfig.
			base.AddElementFieldMapping("SupplierProductEntity", "ProductCost", "ProductCost", true, (int)System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 2);
			// PackageSize is a non-nullable SmallInt held as Int16. PackMsrpQty below uses the
			// same type but is nullable.
			base.AddElementFieldMapping("SupplierProductEntity", "PackageSize", "PackageSize", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 3);
			base.AddElementFieldMapping("SupplierProductEntity", "ContainerCost", "ContainerCost", true, (int)System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 4);
			base.AddElementFieldMapping("SupplierProductEntity", "ContainerUpc", "ContainerUpc", true, (int)System.Data.SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 5);
			base.AddElementFieldMapping("SupplierProductEntity", "CaseUpc", "CaseUpc", true, (int)System.Data.SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 6);
			// SupplierSku is VarChar(13) here but Char(1) in StoreConfig. The two fields share a
			// name but have unrelated columns.
			base.AddElementFieldMapping("SupplierProductEntity", "SupplierSku", "SupplierSku", true, (int)System.Data.SqlDbType.VarChar, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 7);
			base.AddElementFieldMapping("SupplierProductEntity", "Msrp", "Msrp", true, (int)System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 8);
			base.AddElementFieldMapping("SupplierProductEntity", "PackMsrp", "PackMsrp", true, (int)System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 9);
			base.AddElementFieldMapping("SupplierProductEntity", "PackMsrpQty", "PackMsrpQty", true, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 10);
			// MarkupId is a nullable Int held as Int32, with precision 10.
			base.AddElementFieldMapping("SupplierProductEntity", "MarkupId", "MarkupId", true, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 11);
			// CaseWeight is Decimal with precision 7 and scale 2, leaving 5 integer digits, so its
			// largest value is 99999.99.
			base.AddElementFieldMapping("SupplierProductEntity", "CaseWeight", "CaseWeight", true, (int)System.Data.SqlDbType.Decimal, 0, 2, 7, false, "", null, typeof(System.Decimal), 12);
			// The field Smi maps to the column SMI, so the two names differ only in case.
			base.AddElementFieldMapping("SupplierProductEntity", "Smi", "SMI", true, (int)System.Data.SqlDbType.Char, 2, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 13);
			base.AddElementFieldMapping("SupplierProductEntity", "ShipType", "ShipType", true, (int)System.Data.SqlDbType.Char, 2, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 14);
			// Like Supplier's fields of the same names, these authorization flags are non-nullable
			// Bit columns held as Boolean.
			base.AddElementFieldMapping("SupplierProductEntity", "IsAuthorizedForReceiving", "IsAuthorizedForReceiving", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 15);
			base.AddElementFieldMapping("SupplierProductEntity", "IsAuthorizedForOrdering", "IsAuthorizedForOrdering", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 16);
		}

		/// <summary>Initializes the element mappings store for the 'SupplierScheduleEntity' element</summary>
		private void InitSupplierScheduleEntityMappings()
		{
			// SupplierSchedule declares 8 fields, and the field mappings below use indexes 0 to 7.
			base.AddElementMapping("SupplierScheduleEntity", @"CydeRex_2010_SingleStore", @"dbo", "SupplierSchedule", 8);
			base.AddElementFieldMapping("SupplierScheduleEntity", "SupplierId", "SupplierId", false, (int)System.Data.SqlDbType.VarChar, 15, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 0);
			// StoreId matches StoreConfig's StoreId exactly: a non-nullable SmallInt held as Int16
			// with precision 5.
			base.AddElementFieldMapping("SupplierScheduleEntity", "StoreId", "StoreId", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 1);
			// DeliveryDate is a non-nullable SmallDateTime held as DateTime, with precision 16.
			// SmallDateTime keeps values to the minute, so any seconds are rounded when stored.
			base.AddElementFieldMapping("SupplierScheduleEntity", "DeliveryDate", "DeliveryDate", false, (int)System.Data.SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 2);
			// DeliverySuffix is a nullable VarChar(20) that goes through the converter.
			base.AddElementFieldMapping("SupplierScheduleEntity", "DeliverySuffix", "DeliverySuffix", true, (int)System.Data.SqlDbType.VarChar, 20, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 3);
			// The order date fields from here down are nullable SmallDateTime columns, unlike
			// DeliveryDate. A DateTime read from them may therefore be absent.
			base.AddElementFieldMapping("SupplierScheduleEntity", "OrderDueDate", "OrderDueDate", true, (int)System.Data.SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 4);
			base.AddElementFieldMapping("SupplierScheduleEntity", "OrderBillDate", "OrderBillDate", true, (int)System.Data.SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 5);
			base.AddElementFieldMapping("SupplierScheduleEntity", "OrderFacilityDate", "OrderFacilityDate", true, (int)System.Data.SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 6);
			// OrderDepartDate takes index 7, the last slot within the declared count of 8.
			base.AddElementFieldMapping("SupplierScheduleEntity", "OrderDepartDate", "OrderDepartDate", true, (int)System.Data.SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 7);
		}
	}
}
