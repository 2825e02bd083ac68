/*
 * Registers how nine entity types map onto tables and columns in the dbo schema of one catalog,
 * using the LLBLGen Pro persistence-info base class. Each Init method first calls
 * AddElementMapping with the entity name, catalog, schema, table name and field count. It then
 * calls AddElementFieldMapping once per field, passing the column name, nullability, SQL type,
 * length, scale, precision, identity flag and sequence, an optional type converter, the .NET type
 * and the field index. The methods share only the mapping store inherited from the base class.
 * Each method registers the element before its fields, and field indices run from zero up to the
 * declared count minus one.
 */
namespace CydeRex.Shared.Dal.DatabaseSpecific
{
	using System;
	using System.Data;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>Initializes the mappings for the entity type: Department.</summary>
		private void InitDepartmentEntityMappings()
		{
			// The count of 18 matches the field calls below, which use indices 0 through 17.
			// Adding or removing a column means changing this count and the indices together, or
			// the count and the registered fields stop agreeing.
			this.AddElementMapping("DepartmentEntity", @"CydeRex_2010_SingleStore", @"dbo", "Department", 18);
			// The identity flag is false and the sequence is empty, so the database does not
			// generate this value and an insert must carry it. SmallInt maps to Int16 (-32768 to
			// 32767); the 5 is the digit precision, and length and scale stay 0 for a non-string
			// integer.
			this.AddElementFieldMapping("DepartmentEntity", "DepartmentId", "DepartmentId", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 0);
			// VarChar(30) allows at most 30 characters. TrimmedStringConverter sits between column
			// and field, so strings read from this column come back trimmed.
			this.AddElementFieldMapping("DepartmentEntity", "DepartmentName", "DepartmentName", true, (int)SqlDbType.VarChar, 30, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 1);
			// Nullable, unlike DepartmentId, but of the same SmallInt/Int16 type, so a value from
			// one can be stored in the other without conversion.
			this.AddElementFieldMapping("DepartmentEntity", "MajorDepartmentId", "MajorDepartmentId", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 2);
			// This and the other flag columns of Department are mapped non-nullable, so each row
			// holds true or false for them, never NULL.
			this.AddElementFieldMapping("DepartmentEntity", "FoodStamp", "FoodStamp", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 3);
			this.AddElementFieldMapping("DepartmentEntity", "TradingStamp", "TradingStamp", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 4);
			// The second argument is the entity field name and the third is the column name used
			// in SQL; here "Wic" reads and writes column "WIC", so renaming the field alone leaves
			// the SQL unchanged.
			this.AddElementFieldMapping("DepartmentEntity", "Wic", "WIC", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 5);
			this.AddElementFieldMapping("DepartmentEntity", "TaxA", "TaxA", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 6);
			this.AddElementFieldMapping("DepartmentEntity", "TaxB", "TaxB", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 7);
			this.AddElementFieldMapping("DepartmentEntity", "TaxC", "TaxC", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 8);
			this.AddElementFieldMapping("DepartmentEntity", "TaxD", "TaxD", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 9);
			this.AddElementFieldMapping("DepartmentEntity", "TaxE", "TaxE", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 10);
			this.AddElementFieldMapping("DepartmentEntity", "TaxF", "TaxF", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 11);
			// Despite the name, this is a string (VarChar 64, trimmed) rather than a number, so it
			// cannot be compared numerically with the integer Id columns.
			this.AddElementFieldMapping("DepartmentEntity", "GeneralLedgerId", "GeneralLedgerId", true, (int)SqlDbType.VarChar, 64, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 12);
			// TinyInt maps to Byte, so only values 0 to 255 fit.
			this.AddElementFieldMapping("DepartmentEntity", "TaxId", "TaxId", true, (int)SqlDbType.TinyInt, 0, 0, 3, false, "", null, typeof(System.Byte), 13);
			// Char(2) is fixed width, so the database pads shorter values with spaces; the
			// trimming converter removes them on read, e.g. a stored "A " is returned as "A".
			this.AddElementFieldMapping("DepartmentEntity", "DeptCode", "DeptCode", true, (int)SqlDbType.Char, 2, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 14);
			// SmallMoney maps to Decimal with scale 4 and precision 10, so values keep four
			// decimal places and must lie within about ±214,748.3648.
			this.AddElementFieldMapping("DepartmentEntity", "Limit", "Limit", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 15);
			this.AddElementFieldMapping("DepartmentEntity", "Minimum", "Minimum", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 16);
			// Char(13), the same width as the Upc columns of LabelBatchDetail and location_item.
			this.AddElementFieldMapping("DepartmentEntity", "DepartmentKeyUpcCode", "DepartmentKeyUpcCode", true, (int)SqlDbType.Char, 13, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 17);
		}

		/// <summary>Initializes the mappings for the entity type: LabelBatchDetail.</summary>
		private void InitLabelBatchDetailEntityMappings()
		{
			// 62 fields are declared here, indexed 0 through 61 below; the count and the last
			// index must move together when columns change.
			this.AddElementMapping("LabelBatchDetailEntity", @"CydeRex_2010_SingleStore", @"dbo", "LabelBatchDetail", 62);
			// Non-nullable and not an identity, so every detail row needs a value supplied by the
			// caller. Its Int32 type matches the LabelBatchHeader key, which the database
			// generates.
			this.AddElementFieldMapping("LabelBatchDetailEntity", "LabelBatchId", "LabelBatchId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 0);
			// A 12-character value such as "012345678905" is stored in Char(13) as "012345678905 "
			// and, through the trimming converter, read back as "012345678905".
			this.AddElementFieldMapping("LabelBatchDetailEntity", "Upc", "Upc", false, (int)SqlDbType.Char, 13, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 1);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "BrandName", "BrandName", true, (int)SqlDbType.VarChar, 30, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 2);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "BrandItemDescription", "BrandItemDescription", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 3);
			// Decimal with precision 8 and scale 3 holds at most five digits before the point and
			// three after, so the largest value is 99999.999.
			this.AddElementFieldMapping("LabelBatchDetailEntity", "ProductSize", "ProductSize", true, (int)SqlDbType.Decimal, 0, 3, 8, false, "", null, typeof(System.Decimal), 4);
			// Field "ProductUom" maps to column "ProductUOM"; only the column name appears in SQL.
			this.AddElementFieldMapping("LabelBatchDetailEntity", "ProductUom", "ProductUOM", true, (int)SqlDbType.Char, 2, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 5);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "NormalPrice", "NormalPrice", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 6);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "NormalDealQty", "NormalDealQty", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 7);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "NormalPerUnitPrice", "NormalPerUnitPrice", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 8);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "SupplierId", "SupplierId", true, (int)SqlDbType.VarChar, 15, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 9);
			// Field "SupplierSku" maps to column "SupplierSKU". VarChar(13) limits it to 13
			// characters.
			this.AddElementFieldMapping("LabelBatchDetailEntity", "SupplierSku", "SupplierSKU", true, (int)SqlDbType.VarChar, 13, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 10);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "PackageSize", "PackageSize", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 11);
			// Field "Smi" maps to column "SMI", a trimmed Char(2).
			this.AddElementFieldMapping("LabelBatchDetailEntity", "Smi", "SMI", true, (int)SqlDbType.Char, 2, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 12);
			// Unlike Department's flag columns, the bit columns of this entity are nullable, so
			// each can be true, false or NULL.
			this.AddElementFieldMapping("LabelBatchDetailEntity", "IsDsd", "IsDsd", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 13);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "IsDiscontinued", "IsDiscontinued", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 14);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "SoldAs", "SoldAs", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 15);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "DisplayBrand", "DisplayBrand", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 16);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "DisplayDescription", "DisplayDescription", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 17);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "DisplayComment1", "DisplayComment1", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 18);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "DisplayComment2", "DisplayComment2", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 19);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "DisplayComment3", "DisplayComment3", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 20);
			// ItemAttribute1 to ItemAttribute10 take consecutive indices 21 to 30; inserting a
			// field between them shifts every later index.
			this.AddElementFieldMapping("LabelBatchDetailEntity", "ItemAttribute1", "ItemAttribute1", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 21);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "ItemAttribute2", "ItemAttribute2", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 22);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "ItemAttribute3", "ItemAttribute3", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 23);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "ItemAttribute4", "ItemAttribute4", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 24);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "ItemAttribute5", "ItemAttribute5", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 25);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "ItemAttribute6", "ItemAttribute6", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 26);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "ItemAttribute7", "ItemAttribute7", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 27);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "ItemAttribute8", "ItemAttribute8", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 28);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "ItemAttribute9", "ItemAttribute9", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 29);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "ItemAttribute10", "ItemAttribute10", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 30);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "GroupSizeRange", "GroupSizeRange", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 31);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "GroupBrandName", "GroupBrandName", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 32);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "GroupItemDescription", "GroupItemDescription", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 33);
			// Int32 count; the other quantity columns of this entity (NormalDealQty, BatchDealQty)
			// are SmallInt/Int16, so they hold a narrower range.
			this.AddElementFieldMapping("LabelBatchDetailEntity", "GroupPrintQty", "GroupPrintQty", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 34);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "NormalFormattedPrice", "NormalFormattedPrice", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 35);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "PromotedFormattedPrice", "PromotedFormattedPrice", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 36);
			// Char(1), the same width as LabelReportDef.LabelSize, and trimmed like the other
			// strings here.
			this.AddElementFieldMapping("LabelBatchDetailEntity", "LabelSize", "LabelSize", true, (int)SqlDbType.Char, 1, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 37);
			// DateTime with scale 3 keeps three fractional-second digits; precision 23 is the
			// length of the full date-time text with milliseconds.
			this.AddElementFieldMapping("LabelBatchDetailEntity", "PromotedStartDate", "PromotedStartDate", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 38);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "PromotedEndDate", "PromotedEndDate", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 39);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "PromotedSaveAmountText", "PromotedSaveAmountText", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 40);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "PromotedComment", "PromotedComment", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 41);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "FormattedUpc", "FormattedUpc", true, (int)SqlDbType.VarChar, 20, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 42);
			// Char(1), while ProductStatusDescription below allows up to 20 characters.
			this.AddElementFieldMapping("LabelBatchDetailEntity", "ProductStatus", "ProductStatus", true, (int)SqlDbType.Char, 1, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 43);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "ProductStatusDescription", "ProductStatusDescription", true, (int)SqlDbType.VarChar, 20, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 44);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "IsWic", "IsWic", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 45);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "AisleName", "AisleName", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 46);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "AisleSort", "AisleSort", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 47);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "PositionName", "PositionName", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 48);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "PositionSort", "PositionSort", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 49);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "GroupComment", "GroupComment", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 50);
			// Field "ProductSizeAndUom" maps to column "ProductSizeAndUOM", limited to 25
			// characters.
			this.AddElementFieldMapping("LabelBatchDetailEntity", "ProductSizeAndUom", "ProductSizeAndUOM", true, (int)SqlDbType.VarChar, 25, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 51);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "SalesVelocityIndicator", "SalesVelocityIndicator", true, (int)SqlDbType.Char, 2, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 52);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "SupplierName", "SupplierName", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 53);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "PositionSeq", "PositionSeq", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 54);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "BatchId", "BatchId", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 55);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "IsDepositLink", "IsDepositLink", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 56);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "SectionId", "SectionId", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 57);
			// Nullable SmallInt/Int16, the same SQL and .NET type as Department.DepartmentId.
			this.AddElementFieldMapping("LabelBatchDetailEntity", "DepartmentId", "DepartmentId", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 58);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "BatchDealQty", "BatchDealQty", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 59);
			// BatchSpecialPrice and BatchDealPrice use the same SmallMoney mapping as NormalPrice:
			// scale 4, precision 10.
			this.AddElementFieldMapping("LabelBatchDetailEntity", "BatchSpecialPrice", "BatchSpecialPrice", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 60);
			this.AddElementFieldMapping("LabelBatchDetailEntity", "BatchDealPrice", "BatchDealPrice", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 61);
		}

		/// <summary>Initializes the mappings for the entity type: LabelBatchHeader.</summary>
		private void InitLabelBatchHeaderEntityMappings()
		{
			// 7 fields, indexed 0 through 6 below.
			this.AddElementMapping("LabelBatchHeaderEntity", @"CydeRex_2010_SingleStore", @"dbo", "LabelBatchHeader", 7);
			// Flagged as identity with SCOPE_IDENTITY() as its sequence: the database generates
			// the key on insert and the new value is read back with SCOPE_IDENTITY(), which
			// returns the last identity produced in the current scope, so identities created by
			// triggers in other tables do not replace it.
			this.AddElementFieldMapping("LabelBatchHeaderEntity", "LabelBatchId", "LabelBatchId", false, (int)SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("LabelBatchHeaderEntity", "OutputType", "OutputType", false, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 1);
			// CreateTime and LoginName are non-nullable, so an insert must supply both.
			this.AddElementFieldMapping("LabelBatchHeaderEntity", "CreateTime", "CreateTime", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 2);
			// Char(25) pads short names with spaces in the database; the converter trims them on
			// read.
			this.AddElementFieldMapping("LabelBatchHeaderEntity", "LoginName", "LoginName", false, (int)SqlDbType.Char, 25, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 3);
			// VarChar(1024), the longest bounded string in this entity.
			this.AddElementFieldMapping("LabelBatchHeaderEntity", "Comments", "Comments", true, (int)SqlDbType.VarChar, 1024, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 4);
			// Nullable, like CompletedLoginName, unlike CreateTime and LoginName.
			this.AddElementFieldMapping("LabelBatchHeaderEntity", "CompletedTime", "CompletedTime", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 5);
			this.AddElementFieldMapping("LabelBatchHeaderEntity", "CompletedLoginName", "CompletedLoginName", true, (int)SqlDbType.Char, 25, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 6);
		}

		/// <summary>Initializes the mappings for the entity type: LabelReportDef.</summary>
		private void InitLabelReportDefEntityMappings()
		{
			// 7 fields, indexed 0 through 6 below.
			this.AddElementMapping("LabelReportDefEntity", @"CydeRex_2010_SingleStore", @"dbo", "LabelReportDef", 7);
			// Only VarChar(25) here, while LabelBatchHeader.OutputType allows 50, so a value
			// longer than 25 characters fits the header column but not this one.
			this.AddElementFieldMapping("LabelReportDefEntity", "OutputType", "OutputType", false, (int)SqlDbType.VarChar, 25, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 0);
			this.AddElementFieldMapping("LabelReportDefEntity", "ReportName", "ReportName", false, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 1);
			this.AddElementFieldMapping("LabelReportDefEntity", "LabelSize", "LabelSize", true, (int)SqlDbType.Char, 1, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 2);
			// RowsPerPage and ColsPerPage are non-nullable SmallInt/Int16, so every row holds both
			// values.
			this.AddElementFieldMapping("LabelReportDefEntity", "RowsPerPage", "RowsPerPage", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 3);
			this.AddElementFieldMapping("LabelReportDefEntity", "ColsPerPage", "ColsPerPage", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 4);
			this.AddElementFieldMapping("LabelReportDefEntity", "Disabled", "Disabled", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 5);
			// Text with length 2147483647, which is Int32.MaxValue (2^31 - 1), the largest length
			// an int can express; the whole string still passes through the trimming converter.
			this.AddElementFieldMapping("LabelReportDefEntity", "ReportXml", "ReportXml", true, (int)SqlDbType.Text, 2147483647, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 6);
		}

		/// <summary>Initializes the mappings for the entity type: LabelType.</summary>
		private void InitLabelTypeEntityMappings()
		{
			// 3 fields, indexed 0 to 2.
			this.AddElementMapping("LabelTypeEntity", @"CydeRex_2010_SingleStore", @"dbo", "LabelType", 3);
			// The field shares its name with the entity; it is a trimmed Char(1) and non-nullable,
			// as is LabelDescription.
			this.AddElementFieldMapping("LabelTypeEntity", "LabelType", "LabelType", false, (int)SqlDbType.Char, 1, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 0);
			this.AddElementFieldMapping("LabelTypeEntity", "LabelDescription", "LabelDescription", false, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 1);
			this.AddElementFieldMapping("LabelTypeEntity", "TableName", "TableName", true, (int)SqlDbType.VarChar, 30, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 2);
		}

		/// <summary>Initializes the mappings for the entity type: Location.</summary>
		private void InitLocationEntityMappings()
		{
			// The table name "location" and the columns below use lower-case, underscore-separated
			// names, so the field names differ from the column names used in SQL.
			this.AddElementMapping("LocationEntity", @"CydeRex_2010_SingleStore", @"dbo", "location", 5);
			// Identity key read back with SCOPE_IDENTITY() after insert, as for LabelBatchHeader,
			// so the caller does not supply it.
			this.AddElementFieldMapping("LocationEntity", "LocationKey", "location_key", false, (int)SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 0);
			// No type converter is given for the strings of this entity, LocationGroup or
			// LocationItem, so their values are returned exactly as stored, without trimming.
			this.AddElementFieldMapping("LocationEntity", "LocationName", "location_name", false, (int)SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 1);
			// Int32 and non-nullable, the same type as the identity key of location_group.
			this.AddElementFieldMapping("LocationEntity", "LocationGroupKey", "location_group_key", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("LocationEntity", "SortKey", "sort_key", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
			// StoreId is SmallInt/Int16 here and in LocationGroup.
			this.AddElementFieldMapping("LocationEntity", "StoreId", "StoreId", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 4);
		}

		/// <summary>Initializes the mappings for the entity type: LocationGroup.</summary>
		private void InitLocationGroupEntityMappings()
		{
			// 4 fields, indexed 0 to 3.
			this.AddElementMapping("LocationGroupEntity", @"CydeRex_2010_SingleStore", @"dbo", "location_group", 4);
			// Identity key read back with SCOPE_IDENTITY() after insert, so an insert does not
			// supply it.
			this.AddElementFieldMapping("LocationGroupEntity", "LocationGroupKey", "location_group_key", false, (int)SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("LocationGroupEntity", "LocationGroupName", "location_group_name", false, (int)SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("LocationGroupEntity", "SortKey", "sort_key", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			// Non-nullable SmallInt/Int16, the same mapping as Location.StoreId.
			this.AddElementFieldMapping("LocationGroupEntity", "StoreId", "StoreId", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 3);
		}

		/// <summary>Initializes the mappings for the entity type: LocationItem.</summary>
		private void InitLocationItemEntityMappings()
		{
			// 4 fields; none is flagged as identity, so every inserted value comes from the
			// caller.
			this.AddElementMapping("LocationItemEntity", @"CydeRex_2010_SingleStore", @"dbo", "location_item", 4);
			this.AddElementFieldMapping("LocationItemEntity", "LocationKey", "location_key", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 0);
			// Char(13) without a converter: a 12-character value such as "012345678905" is read
			// back as "012345678905 " with its padding, unlike LabelBatchDetail.Upc.
			this.AddElementFieldMapping("LocationItemEntity", "Upc", "upc", false, (int)SqlDbType.Char, 13, 0, 0, false, "", null, typeof(System.String), 1);
			// seq is the only nullable column of this entity.
			this.AddElementFieldMapping("LocationItemEntity", "Seq", "seq", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			// StoreId here is Int/Int32, while Location and LocationGroup map StoreId as
			// SmallInt/Int16, so comparing them across entities requires widening the Int16 value.
			this.AddElementFieldMapping("LocationItemEntity", "StoreId", "StoreId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
		}

		/// <summary>Initializes the mappings for the entity type: LocationNameMaster.</summary>
		private void InitLocationNameMasterEntityMappings()
		{
			// 3 fields, indexed 0 to 2; unlike the other location tables, its strings are trimmed.
			this.AddElementMapping("LocationNameMasterEntity", @"CydeRex_2010_SingleStore", @"dbo", "LocationNameMaster", 3);
			this.AddElementFieldMapping("LocationNameMasterEntity", "Category", "category", false, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 0);
			// VarChar(255), wider than the 50-character location_name of the location table, so a
			// name taken from here may not fit there.
			this.AddElementFieldMapping("LocationNameMasterEntity", "LocationName", "location_name", false, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 1);
			// The only nullable column of this entity, up to 1024 characters.
			this.AddElementFieldMapping("LocationNameMasterEntity", "Notes", "notes", true, (int)SqlDbType.VarChar, 1024, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 2);
		}
	}
}
