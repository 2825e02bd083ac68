/*
 * Registers, for seven entities, how each maps to a table in the dbo schema and how each of its
 * fields maps to a column, for the LLBLGen Pro runtime. Each private Init method first calls
 * AddElementMapping with the entity name, catalog, schema, table and field count, then calls
 * AddElementFieldMapping once per field. Those field calls pass the column name, nullability, SQL
 * type, length, scale, precision, identity flag and sequence, converter, .NET type and field
 * index. Every field index runs from 0 up to one less than the count given to AddElementMapping,
 * so adding or removing a column means changing both.
 */
using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Dal.DatabaseSpecific
{
	/// <summary>Implementation of the PersistenceInfoProvider. This class is used by LLBLGen Pro runtime library.</summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>Method which initializes all the persistence related information related to the TagEntity</summary>
		private void InitTagEntityMappings()
		{
			// The last argument, 7, is the number of fields that follow; it must equal the count
			// of AddElementFieldMapping calls below, whose indices run 0 to 6.
			this.AddElementMapping("TagEntity", @"CydeRex_2010_SingleStore", @"dbo", "Tag", 7);
			// TagId is the only identity field here: after an insert the runtime reads the new key
			// back with SCOPE_IDENTITY(), which returns the identity created in the same scope.
			// Int is given precision 10, the digit count of its largest value.
			this.AddElementFieldMapping("TagEntity", "TagId", "TagId", false, SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 0);
			// TrimmedStringConverter trims the string values read from this column. Max length 255
			// bounds what the VarChar column will hold.
			this.AddElementFieldMapping("TagEntity", "TagName", "TagName", false, SqlDbType.VarChar, 255, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 1);
			this.AddElementFieldMapping("TagEntity", "TagGroup", "TagGroup", false, SqlDbType.VarChar, 255, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 2);
			// These four Bit flags are the only nullable Tag columns, so they surface as nullable
			// booleans; Bit carries precision 1 and no length.
			this.AddElementFieldMapping("TagEntity", "UseForPricing", "UseForPricing", true, SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 3);
			this.AddElementFieldMapping("TagEntity", "UseForAllowance", "UseForAllowance", true, SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 4);
			this.AddElementFieldMapping("TagEntity", "UseForCostBatch", "UseForCostBatch", true, SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 5);
			this.AddElementFieldMapping("TagEntity", "IsActive", "IsActive", true, SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 6);
		}

		/// <summary>Method which initializes all the persistence related information related to the UnitOfMeasureEntity</summary>
		private void InitUnitOfMeasureEntityMappings()
		{
			// Count 2 matches the two field mappings below, indices 0 and 1.
			this.AddElementMapping("UnitOfMeasureEntity", @"CydeRex_2010_SingleStore", @"dbo", "UnitOfMeasure", 2);
			// The field name Uomcode differs from the column UOMCode only in case, so SQL uses the
			// column spelling. As a fixed-width Char(2) column, a one-letter code comes back
			// space-padded, and the trimming converter strips that padding.
			this.AddElementFieldMapping("UnitOfMeasureEntity", "Uomcode", "UOMCode", false, SqlDbType.Char, 2, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 0);
			this.AddElementFieldMapping("UnitOfMeasureEntity", "Uomdescription", "UOMDescription", true, SqlDbType.VarChar, 30, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 1);
		}

		/// <summary>Method which initializes all the persistence related information related to the WorkAreaEntity</summary>
		private void InitWorkAreaEntityMappings()
		{
			// Six fields, indices 0 to 5, follow for the WorkArea table.
			this.AddElementMapping("WorkAreaEntity", @"CydeRex_2010_SingleStore", @"dbo", "WorkArea", 6);
			// WaId is this table's identity, fetched with SCOPE_IDENTITY() after insert. The
			// change-item, store, allowance and new-item mappings below carry a WaId column that
			// is not an identity there.
			this.AddElementFieldMapping("WorkAreaEntity", "WaId", "WaId", false, SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("WorkAreaEntity", "ImportFilename", "ImportFilename", false, SqlDbType.VarChar, 255, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 1);
			// DateTime is given precision 23 and scale 3, matching the text form yyyy-mm-dd
			// hh:mm:ss.fff: 23 characters with three fractional digits.
			this.AddElementFieldMapping("WorkAreaEntity", "ImportDate", "ImportDate", false, SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 2);
			this.AddElementFieldMapping("WorkAreaEntity", "Status", "Status", false, SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
			// Text has no fixed limit, so the max length is Int32.MaxValue. The column is mapped
			// not nullable, unlike the nullable Comments column in WorkAreaNewItem.
			this.AddElementFieldMapping("WorkAreaEntity", "Comments", "Comments", false, SqlDbType.Text, Int32.MaxValue, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 4);
			// The only nullable column of this table, so it maps to a nullable DateTime.
			this.AddElementFieldMapping("WorkAreaEntity", "LastStatusChangeDate", "LastStatusChangeDate", true, SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 5);
		}

		/// <summary>Method which initializes all the persistence related information related to the WorkAreaChangeItemEntity</summary>
		private void InitWorkAreaChangeItemEntityMappings()
		{
			// Ten fields, indices 0 to 9.
			this.AddElementMapping("WorkAreaChangeItemEntity", @"CydeRex_2010_SingleStore", @"dbo", "WorkAreaChangeItem", 10);
			// WaId is a plain non-nullable Int here, not an identity, so the runtime does not read
			// it back after an insert.
			this.AddElementFieldMapping("WorkAreaChangeItemEntity", "WaId", "WaId", false, SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 0);
			// RowId is the identity in this table even though it sits at index 1 after WaId; field
			// order and identity status are independent.
			this.AddElementFieldMapping("WorkAreaChangeItemEntity", "RowId", "RowId", false, SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("WorkAreaChangeItemEntity", "SkipRow", "SkipRow", false, SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 2);
			// SmallDateTime is given precision 16, the width of yyyy-mm-dd hh:mm, and scale 0,
			// since it keeps no seconds in storage.
			this.AddElementFieldMapping("WorkAreaChangeItemEntity", "RowProcessDate", "RowProcessDate", true, SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 3);
			this.AddElementFieldMapping("WorkAreaChangeItemEntity", "RowProcessMsg", "RowProcessMsg", true, SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 4);
			this.AddElementFieldMapping("WorkAreaChangeItemEntity", "Upc", "Upc", true, SqlDbType.Char, 15, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 5);
			// SmallMoney maps to System.Decimal with precision 10 and scale 4: ten digits, four
			// after the point, as in 123456.7890.
			this.AddElementFieldMapping("WorkAreaChangeItemEntity", "NewCost", "NewCost", true, SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 6);
			this.AddElementFieldMapping("WorkAreaChangeItemEntity", "NewSrp", "NewSrp", true, SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 7);
			this.AddElementFieldMapping("WorkAreaChangeItemEntity", "EffectiveDate", "EffectiveDate", true, SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 8);
			this.AddElementFieldMapping("WorkAreaChangeItemEntity", "DiscoDate", "DiscoDate", true, SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 9);
		}

		/// <summary>Method which initializes all the persistence related information related to the WorkAreaChangeItemStoreEntity</summary>
		private void InitWorkAreaChangeItemStoreEntityMappings()
		{
			// Seven fields, indices 0 to 6.
			this.AddElementMapping("WorkAreaChangeItemStoreEntity", @"CydeRex_2010_SingleStore", @"dbo", "WorkAreaChangeItemStore", 7);
			this.AddElementFieldMapping("WorkAreaChangeItemStoreEntity", "WaId", "WaId", false, SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("WorkAreaChangeItemStoreEntity", "WaChangeItemRowId", "WaChangeItemRowId", false, SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 1);
			// SmallInt is given precision 5, the digit count of its largest value, and maps to
			// System.Int16, not Int32.
			this.AddElementFieldMapping("WorkAreaChangeItemStoreEntity", "StoreId", "StoreId", false, SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 2);
			// The identity RowId is the fourth field, index 3, after three non-identity Int and
			// SmallInt columns.
			this.AddElementFieldMapping("WorkAreaChangeItemStoreEntity", "RowId", "RowId", false, SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 3);
			this.AddElementFieldMapping("WorkAreaChangeItemStoreEntity", "NewPrice", "NewPrice", true, SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 4);
			this.AddElementFieldMapping("WorkAreaChangeItemStoreEntity", "RowProcessDate", "RowProcessDate", true, SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 5);
			this.AddElementFieldMapping("WorkAreaChangeItemStoreEntity", "RowProcessMsg", "RowProcessMsg", true, SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 6);
		}

		/// <summary>Method which initializes all the persistence related information related to the WorkAreaNewAllowanceEntity</summary>
		private void InitWorkAreaNewAllowanceEntityMappings()
		{
			// Fifteen fields, indices 0 to 14.
			this.AddElementMapping("WorkAreaNewAllowanceEntity", @"CydeRex_2010_SingleStore", @"dbo", "WorkAreaNewAllowance", 15);
			this.AddElementFieldMapping("WorkAreaNewAllowanceEntity", "WaId", "WaId", false, SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("WorkAreaNewAllowanceEntity", "RowId", "RowId", false, SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("WorkAreaNewAllowanceEntity", "SkipRow", "SkipRow", false, SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 2);
			this.AddElementFieldMapping("WorkAreaNewAllowanceEntity", "RowProcessDate", "RowProcessDate", true, SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 3);
			this.AddElementFieldMapping("WorkAreaNewAllowanceEntity", "RowProcessMsg", "RowProcessMsg", true, SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 4);
			this.AddElementFieldMapping("WorkAreaNewAllowanceEntity", "EffectiveDate", "EffectiveDate", true, SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 5);
			this.AddElementFieldMapping("WorkAreaNewAllowanceEntity", "ExpirationDate", "ExpirationDate", true, SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 6);
			this.AddElementFieldMapping("WorkAreaNewAllowanceEntity", "Upc", "Upc", true, SqlDbType.Char, 15, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 7);
			// Same SmallMoney pattern as the other money columns: precision 10, scale 4, read as a
			// nullable decimal.
			this.AddElementFieldMapping("WorkAreaNewAllowanceEntity", "AllowanceAmount", "AllowanceAmount", true, SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 8);
			// A one-character Char column is still mapped as System.String, not char, and is
			// trimmed on read.
			this.AddElementFieldMapping("WorkAreaNewAllowanceEntity", "AllowanceType", "AllowanceType", true, SqlDbType.Char, 1, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 9);
			this.AddElementFieldMapping("WorkAreaNewAllowanceEntity", "AllowanceThreshold", "AllowanceThreshold", true, SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 10);
			// Decimal with precision 13 and scale 0 holds whole numbers of up to 13 digits, yet
			// maps to System.Decimal, since 13 digits can exceed Int32's range.
			this.AddElementFieldMapping("WorkAreaNewAllowanceEntity", "GroupCode", "GroupCode", true, SqlDbType.Decimal, 0, 0, 13, false, "", null, typeof(System.Decimal), 11);
			this.AddElementFieldMapping("WorkAreaNewAllowanceEntity", "Description", "Description", true, SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 12);
			this.AddElementFieldMapping("WorkAreaNewAllowanceEntity", "NewRetail", "NewRetail", true, SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 13);
			// Fixed Char(4); values shorter than four characters come back padded from the
			// database and the converter trims them.
			this.AddElementFieldMapping("WorkAreaNewAllowanceEntity", "Coupon", "Coupon", true, SqlDbType.Char, 4, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 14);
		}

		/// <summary>Method which initializes all the persistence related information related to the WorkAreaNewItemEntity</summary>
		private void InitWorkAreaNewItemEntityMappings()
		{
			// Nineteen fields, indices 0 to 18, the largest mapping in this file.
			this.AddElementMapping("WorkAreaNewItemEntity", @"CydeRex_2010_SingleStore", @"dbo", "WorkAreaNewItem", 19);
			this.AddElementFieldMapping("WorkAreaNewItemEntity", "WaId", "WaId", false, SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("WorkAreaNewItemEntity", "RowId", "RowId", false, SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("WorkAreaNewItemEntity", "SkipRow", "SkipRow", false, SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 2);
			this.AddElementFieldMapping("WorkAreaNewItemEntity", "RowProcessDate", "RowProcessDate", true, SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 3);
			this.AddElementFieldMapping("WorkAreaNewItemEntity", "RowProcessMsg", "RowProcessMsg", true, SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 4);
			this.AddElementFieldMapping("WorkAreaNewItemEntity", "Upc", "Upc", true, SqlDbType.Char, 15, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 5);
			this.AddElementFieldMapping("WorkAreaNewItemEntity", "BrandName", "BrandName", true, SqlDbType.VarChar, 30, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 6);
			this.AddElementFieldMapping("WorkAreaNewItemEntity", "Description", "Description", true, SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 7);
			// Decimal with precision 8 and scale 3 allows five digits before the point and three
			// after, so the largest value is 99999.999.
			this.AddElementFieldMapping("WorkAreaNewItemEntity", "ProductSize", "ProductSize", true, SqlDbType.Decimal, 0, 3, 8, false, "", null, typeof(System.Decimal), 8);
			this.AddElementFieldMapping("WorkAreaNewItemEntity", "ProductUom", "ProductUom", true, SqlDbType.Char, 2, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 9);
			// Pack is a nullable Int, so the .NET side must handle a missing value rather than
			// assume zero.
			this.AddElementFieldMapping("WorkAreaNewItemEntity", "Pack", "Pack", true, SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 10);
			this.AddElementFieldMapping("WorkAreaNewItemEntity", "Cost", "Cost", true, SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 11);
			this.AddElementFieldMapping("WorkAreaNewItemEntity", "Srp", "Srp", true, SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 12);
			this.AddElementFieldMapping("WorkAreaNewItemEntity", "EffectiveDate", "EffectiveDate", true, SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 13);
			this.AddElementFieldMapping("WorkAreaNewItemEntity", "SuggestedPosDepartment", "SuggestedPosDepartment", true, SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 14);
			// ReplacesUpc is VarChar(20), while Upc at index 5 is Char(15), so the two hold
			// different widths and padding.
			this.AddElementFieldMapping("WorkAreaNewItemEntity", "ReplacesUpc", "ReplacesUpc", true, SqlDbType.VarChar, 20, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 15);
			// Here Comments is nullable, unlike the Comments column of WorkArea. It uses the same
			// Int32.MaxValue length for the unbounded Text type.
			this.AddElementFieldMapping("WorkAreaNewItemEntity", "Comments", "Comments", true, SqlDbType.Text, Int32.MaxValue, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 16);
			this.AddElementFieldMapping("WorkAreaNewItemEntity", "Sku", "Sku", true, SqlDbType.Char, 13, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 17);
			// The final index, 18, is one less than the count of 19 passed to AddElementMapping. A
			// new column would take index 19 and raise that count to 20.
			this.AddElementFieldMapping("WorkAreaNewItemEntity", "PosDescription", "PosDescription", true, SqlDbType.VarChar, 18, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 18);
		}
	}
}
