/*
 * Registers how each product-related entity maps to a table in the dbo schema and how each entity
 * field maps to a column, for the LLBLGen Pro persistence info provider used by the data access
 * adapter. Each Init...Mappings method first calls AddElementMapping with the entity name,
 * catalog, schema, table name and field count. It then calls AddElementFieldMapping once per
 * field, passing the column name, nullability, SQL type, length, scale, precision, identity flag
 * and retrieval expression, an optional type converter, the .NET type and the field index. In each
 * method the field indexes run from 0 upward in call order and stop one below the count given to
 * AddElementMapping, so the count and the calls must change together. Most char and varchar
 * columns get a TrimmedStringConverter, and identity keys are read back with SCOPE_IDENTITY().
 */
namespace CydeRex.Shared.Dal.DatabaseSpecific
{
	using System;
	using System.Data;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using SD.LLBLGen.Pro.TypeConverters;
	using CydeRex.Shared.Dal;
	using CydeRex.Shared.Dal.FactoryClasses;
	using CydeRex.Shared.Dal.RelationClasses;
	using CydeRex.Shared.Dal.HelperClasses;

	/// <summary>
	/// Provides persistence mapping information for all generated entities for use with the SD.LLBLGen.Pro.ORMSupportClasses.DataAccessAdapter.
	///	The Provider is already initialized with all the needed mapping information for all entities defined in the associated LLBLGen Pro project.
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>Name is ProductBatchTypeEntity</summary>
        private void InitProductBatchTypeEntityMappings()
        {
            // The last argument, 7, is the field count: the seven field mappings below use indexes
            // 0 through 6, so adding or removing a column here means changing this count as well.
            this.AddElementMapping("ProductBatchTypeEntity", @"CydeRex_2010_SingleStore", @"dbo", "ProductBatchType", 7);
			// Identity key: the flag is true and SCOPE_IDENTITY() is the expression used to read
			// back the value SQL Server generates on insert, so new rows get their id from the
			// database rather than from the caller. Precision 10 is the digit count of a 32-bit
			// int.
			this.AddElementFieldMapping("ProductBatchTypeEntity", "ProductBatchTypeId", "ProductBatchTypeId", false, (int)SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 0);
			// VarChar with max length 25; TrimmedStringConverter trims the string read from the
			// column before it reaches the entity field.
			this.AddElementFieldMapping("ProductBatchTypeEntity", "TypeName", "TypeName", false, (int)SqlDbType.VarChar, 25, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 1);
			this.AddElementFieldMapping("ProductBatchTypeEntity", "GroupName", "GroupName", false, (int)SqlDbType.VarChar, 25, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 2);
			// A Bit column with precision 1 maps to System.Boolean; the false nullability flag
			// means the column is declared NOT NULL.
			this.AddElementFieldMapping("ProductBatchTypeEntity", "AffectsPricing", "AffectsPricing", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 3);
			// The true flag marks the column nullable, so this SmallInt (precision 5, up to 32767)
			// maps to Int16 but the field may hold null.
			this.AddElementFieldMapping("ProductBatchTypeEntity", "Priority", "Priority", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 4);
			this.AddElementFieldMapping("ProductBatchTypeEntity", "IsPromoted", "IsPromoted", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 5);
			this.AddElementFieldMapping("ProductBatchTypeEntity", "IsDisabled", "IsDisabled", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 6);
		}

		/// <summary>Name is ProductCostAdjustmentEntity</summary>
        private void InitProductCostAdjustmentEntityMappings()
        {
            // Eleven fields follow, indexes 0 through 10.
            this.AddElementMapping("ProductCostAdjustmentEntity", @"CydeRex_2010_SingleStore", @"dbo", "ProductCostAdjustment", 11);
			// The RowId identity key is read back after insert with SCOPE_IDENTITY(), in the same
			// way as the other identity keys here.
			this.AddElementFieldMapping("ProductCostAdjustmentEntity", "RowId", "RowId", false, (int)SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 0);
			// Char(13) is fixed width, so a shorter value comes back padded with spaces; the
			// converter trims it, so a 12-character code is returned without its trailing space.
			this.AddElementFieldMapping("ProductCostAdjustmentEntity", "Upc", "Upc", false, (int)SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 1);
			// DateTime is mapped with scale 3 and precision 23, the width of the SQL Server
			// datetime text form yyyy-mm-dd hh:mm:ss.fff, which has 3 fractional-second digits.
			this.AddElementFieldMapping("ProductCostAdjustmentEntity", "StartDate", "StartDate", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 2);
			this.AddElementFieldMapping("ProductCostAdjustmentEntity", "EndDate", "EndDate", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 3);
			// Decimal(18,2): 18 digits in all with 2 after the point, so at most 16 digits before
			// it.
			this.AddElementFieldMapping("ProductCostAdjustmentEntity", "Amount", "Amount", false, (int)SqlDbType.Decimal, 0, 2, 18, false, "", null, typeof(System.Decimal), 4);
			// Same decimal(18,2) shape as Amount, and also required.
			this.AddElementFieldMapping("ProductCostAdjustmentEntity", "InflationFactor", "InflationFactor", false, (int)SqlDbType.Decimal, 0, 2, 18, false, "", null, typeof(System.Decimal), 5);
			this.AddElementFieldMapping("ProductCostAdjustmentEntity", "CostAdjustmentType", "CostAdjustmentType", false, (int)SqlDbType.VarChar, 10, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 6);
			// GroupCode is a nullable int, so a null group is allowed.
			this.AddElementFieldMapping("ProductCostAdjustmentEntity", "GroupCode", "GroupCode", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 7);
			// CreateDateTime is NOT NULL while ChangeDateTime below is nullable, so a row can
			// exist with no change time recorded.
			this.AddElementFieldMapping("ProductCostAdjustmentEntity", "CreateDateTime", "CreateDateTime", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 8);
			this.AddElementFieldMapping("ProductCostAdjustmentEntity", "ChangeDateTime", "ChangeDateTime", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 9);
			// BatchId is a nullable int at the last index, 10, matching the count of 11.
			this.AddElementFieldMapping("ProductCostAdjustmentEntity", "BatchId", "BatchId", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 10);
		}

		/// <summary>Name is ProductMarkupEntity</summary>
        private void InitProductMarkupEntityMappings()
        {
            // Three fields follow, indexes 0 through 2.
            this.AddElementMapping("ProductMarkupEntity", @"CydeRex_2010_SingleStore", @"dbo", "ProductMarkup", 3);
			// MarkupId is an identity key read back with SCOPE_IDENTITY() after insert.
			this.AddElementFieldMapping("ProductMarkupEntity", "MarkupId", "MarkupId", false, (int)SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ProductMarkupEntity", "MarkupDescription", "MarkupDescription", true, (int)SqlDbType.VarChar, 30, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 1);
			// SmallMoney is mapped with scale 4 and precision 10, which gives four decimal places
			// and a range of -214,748.3648 to 214,748.3647. It surfaces as System.Decimal.
			this.AddElementFieldMapping("ProductMarkupEntity", "MarkupAmount", "MarkupAmount", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 2);
		}

		/// <summary>Name is ProductPriceEntity</summary>
        private void InitProductPriceEntityMappings()
        {
            // Ten fields follow, indexes 0 through 9. None is marked identity, so every key value
            // here comes from the caller.
            this.AddElementMapping("ProductPriceEntity", @"CydeRex_2010_SingleStore", @"dbo", "ProductPrice", 10);
			// A non-nullable char(1) code, trimmed on read.
			this.AddElementFieldMapping("ProductPriceEntity", "PriceType", "PriceType", false, (int)SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 0);
			this.AddElementFieldMapping("ProductPriceEntity", "StoreId", "StoreId", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 1);
			// Entity field Upc maps to column UPC; the third argument is the column name used in
			// SQL, so only that argument follows the database spelling.
			this.AddElementFieldMapping("ProductPriceEntity", "Upc", "UPC", false, (int)SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 2);
			// Price is a nullable smallmoney, so a product row may have no price set.
			this.AddElementFieldMapping("ProductPriceEntity", "Price", "Price", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 3);
			this.AddElementFieldMapping("ProductPriceEntity", "PriceMethod", "PriceMethod", true, (int)SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 4);
			// TinyInt with precision 3 maps to Byte (0 to 255), and this column is NOT NULL.
			this.AddElementFieldMapping("ProductPriceEntity", "MultiPriceGroup", "MultiPriceGroup", false, (int)SqlDbType.TinyInt, 0, 0, 3, false, "", null, typeof(System.Byte), 5);
			// DealType, DealQty and DealPrice are all nullable, so a row can carry no deal at all.
			this.AddElementFieldMapping("ProductPriceEntity", "DealType", "DealType", true, (int)SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 6);
			this.AddElementFieldMapping("ProductPriceEntity", "DealQty", "DealQty", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 7);
			// Nullable smallmoney, with the same scale 4 and precision 10 as Price.
			this.AddElementFieldMapping("ProductPriceEntity", "DealPrice", "DealPrice", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 8);
			// PriceMult is a nullable smallint mapped to Int16.
			this.AddElementFieldMapping("ProductPriceEntity", "PriceMult", "PriceMult", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 9);
		}

		/// <summary>Name is ProductSignEntity</summary>
        private void InitProductSignEntityMappings()
        {
            // There are 23 fields, indexes 0 to 22. Upc at index 0 is the only non-nullable one;
            // every other field here passes true for nullability.
            this.AddElementMapping("ProductSignEntity", @"CydeRex_2010_SingleStore", @"dbo", "ProductSign", 23);
			// Char(13) UPC key, trimmed of pad spaces on read.
			this.AddElementFieldMapping("ProductSignEntity", "Upc", "Upc", false, (int)SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 0);
			// ReviewedDate is a nullable datetime (precision 23, scale 3).
			this.AddElementFieldMapping("ProductSignEntity", "ReviewedDate", "ReviewedDate", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 1);
			// SoldAs, DisplayBrand and DisplayDescription are nullable varchar(50) columns,
			// trimmed on read.
			this.AddElementFieldMapping("ProductSignEntity", "SoldAs", "SoldAs", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 2);
			this.AddElementFieldMapping("ProductSignEntity", "DisplayBrand", "DisplayBrand", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 3);
			this.AddElementFieldMapping("ProductSignEntity", "DisplayDescription", "DisplayDescription", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 4);
			// DisplayComment1 through DisplayComment3 are varchar(255), longer than the
			// 50-character display fields above.
			this.AddElementFieldMapping("ProductSignEntity", "DisplayComment1", "DisplayComment1", true, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 5);
			this.AddElementFieldMapping("ProductSignEntity", "DisplayComment2", "DisplayComment2", true, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 6);
			this.AddElementFieldMapping("ProductSignEntity", "DisplayComment3", "DisplayComment3", true, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 7);
			// ItemAttribute1 through ItemAttribute10 are ten nullable bits at indexes 8 to 17, so
			// each can be true, false or null.
			this.AddElementFieldMapping("ProductSignEntity", "ItemAttribute1", "ItemAttribute1", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 8);
			this.AddElementFieldMapping("ProductSignEntity", "ItemAttribute2", "ItemAttribute2", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 9);
			this.AddElementFieldMapping("ProductSignEntity", "ItemAttribute3", "ItemAttribute3", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 10);
			this.AddElementFieldMapping("ProductSignEntity", "ItemAttribute4", "ItemAttribute4", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 11);
			this.AddElementFieldMapping("ProductSignEntity", "ItemAttribute5", "ItemAttribute5", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 12);
			this.AddElementFieldMapping("ProductSignEntity", "ItemAttribute6", "ItemAttribute6", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 13);
			this.AddElementFieldMapping("ProductSignEntity", "ItemAttribute7", "ItemAttribute7", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 14);
			this.AddElementFieldMapping("ProductSignEntity", "ItemAttribute8", "ItemAttribute8", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 15);
			this.AddElementFieldMapping("ProductSignEntity", "ItemAttribute9", "ItemAttribute9", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 16);
			this.AddElementFieldMapping("ProductSignEntity", "ItemAttribute10", "ItemAttribute10", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 17);
			// The Group... string fields are nullable varchar(50), trimmed on read.
			this.AddElementFieldMapping("ProductSignEntity", "GroupSizeRange", "GroupSizeRange", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 18);
			this.AddElementFieldMapping("ProductSignEntity", "GroupBrandName", "GroupBrandName", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 19);
			this.AddElementFieldMapping("ProductSignEntity", "GroupItemDescription", "GroupItemDescription", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 20);
			// GroupPrintQty is a nullable int with precision 10, the only numeric field among the
			// group columns.
			this.AddElementFieldMapping("ProductSignEntity", "GroupPrintQty", "GroupPrintQty", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 21);
			this.AddElementFieldMapping("ProductSignEntity", "GroupComment", "GroupComment", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 22);
		}

		/// <summary>Name is ProductStatusEntity</summary>
        private void InitProductStatusEntityMappings()
        {
            // Two fields follow, indexes 0 and 1.
            this.AddElementMapping("ProductStatusEntity", @"CydeRex_2010_SingleStore", @"dbo", "ProductStatus", 2);
			// A non-nullable char(1) status code at index 0.
			this.AddElementFieldMapping("ProductStatusEntity", "ProductStatus", "ProductStatus", false, (int)SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 0);
			// The description is a nullable varchar(20).
			this.AddElementFieldMapping("ProductStatusEntity", "ProductStatusDescription", "ProductStatusDescription", true, (int)SqlDbType.VarChar, 20, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 1);
		}

		/// <summary>Name is ProductStoreEntity</summary>
        private void InitProductStoreEntityMappings()
        {
            // There are 28 fields, indexes 0 to 27, the largest mapping here.
            this.AddElementMapping("ProductStoreEntity", @"CydeRex_2010_SingleStore", @"dbo", "ProductStore", 28);
			// StoreId and Upc (column UPC) are both non-nullable, and neither is identity, so the
			// caller sets both values.
			this.AddElementFieldMapping("ProductStoreEntity", "StoreId", "StoreId", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 0);
			this.AddElementFieldMapping("ProductStoreEntity", "Upc", "UPC", false, (int)SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 1);
			// MarkUpId is a nullable int, so a store product may have no markup.
			this.AddElementFieldMapping("ProductStoreEntity", "MarkUpId", "MarkUpId", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			// DepositUpc and CouponUpc map to columns spelled DepositUPC and CouponUPC. Both are
			// nullable char(13) values, trimmed like Upc.
			this.AddElementFieldMapping("ProductStoreEntity", "DepositUpc", "DepositUPC", true, (int)SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 3);
			this.AddElementFieldMapping("ProductStoreEntity", "CouponUpc", "CouponUPC", true, (int)SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 4);
			// QtyOnHand and QtyOnOrder are nullable ints, so an unknown quantity is null rather
			// than 0.
			this.AddElementFieldMapping("ProductStoreEntity", "QtyOnHand", "QtyOnHand", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
			this.AddElementFieldMapping("ProductStoreEntity", "QtyOnOrder", "QtyOnOrder", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 6);
			this.AddElementFieldMapping("ProductStoreEntity", "ReportingCode", "ReportingCode", true, (int)SqlDbType.VarChar, 20, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 7);
			// InventoryCost is a nullable smallmoney with four decimal places.
			this.AddElementFieldMapping("ProductStoreEntity", "InventoryCost", "InventoryCost", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 8);
			// FoodStamp, TradingStamp, Wic (column WIC) and TaxA through TaxE are non-nullable
			// bits, so each must be true or false.
			this.AddElementFieldMapping("ProductStoreEntity", "FoodStamp", "FoodStamp", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 9);
			this.AddElementFieldMapping("ProductStoreEntity", "TradingStamp", "TradingStamp", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 10);
			this.AddElementFieldMapping("ProductStoreEntity", "Wic", "WIC", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 11);
			this.AddElementFieldMapping("ProductStoreEntity", "TaxA", "TaxA", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 12);
			this.AddElementFieldMapping("ProductStoreEntity", "TaxB", "TaxB", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 13);
			this.AddElementFieldMapping("ProductStoreEntity", "TaxC", "TaxC", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 14);
			this.AddElementFieldMapping("ProductStoreEntity", "TaxD", "TaxD", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 15);
			this.AddElementFieldMapping("ProductStoreEntity", "TaxE", "TaxE", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 16);
			// TaxF differs from TaxA through TaxE: it is a non-nullable Int column (precision 10)
			// mapped to Int32, not a bit.
			this.AddElementFieldMapping("ProductStoreEntity", "TaxF", "TaxF", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 17);
			// LabelSize is a nullable char(1), trimmed on read.
			this.AddElementFieldMapping("ProductStoreEntity", "LabelSize", "LabelSize", true, (int)SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 18);
			// Posvalid maps to column POSValid as a non-nullable bit.
			this.AddElementFieldMapping("ProductStoreEntity", "Posvalid", "POSValid", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 19);
			// LabelRequestDate and SignRequestDate are nullable datetimes with precision 23 and
			// scale 3.
			this.AddElementFieldMapping("ProductStoreEntity", "LabelRequestDate", "LabelRequestDate", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 20);
			this.AddElementFieldMapping("ProductStoreEntity", "SignRequestDate", "SignRequestDate", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 21);
			// QhpQualifiedHealthcareItem, RxPrescriptionItem and WicCvv are nullable bits, unlike
			// the required flags above.
			this.AddElementFieldMapping("ProductStoreEntity", "QhpQualifiedHealthcareItem", "QhpQualifiedHealthcareItem", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 22);
			this.AddElementFieldMapping("ProductStoreEntity", "RxPrescriptionItem", "RxPrescriptionItem", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 23);
			this.AddElementFieldMapping("ProductStoreEntity", "WicCvv", "WicCvv", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 24);
			// NewItemReviewDate is a nullable datetime at index 25.
			this.AddElementFieldMapping("ProductStoreEntity", "NewItemReviewDate", "NewItemReviewDate", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 25);
			// LabelRequestUser and SignRequestUser are varchar(50) but pass null as the converter,
			// so unlike the other string fields here their values are not run through
			// TrimmedStringConverter.
			this.AddElementFieldMapping("ProductStoreEntity", "LabelRequestUser", "LabelRequestUser", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 26);
			this.AddElementFieldMapping("ProductStoreEntity", "SignRequestUser", "SignRequestUser", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 27);
		}

		/// <summary>Name is ProductTagEntity</summary>
        private void InitProductTagEntityMappings()
        {
            // Two fields follow, TagId and Upc, and both are non-nullable.
            this.AddElementMapping("ProductTagEntity", @"CydeRex_2010_SingleStore", @"dbo", "ProductTag", 2);
			// TagId is an int but is not marked identity and has no retrieval expression, so no
			// generated value is read back after insert and the caller supplies it.
			this.AddElementFieldMapping("ProductTagEntity", "TagId", "TagId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 0);
			// Upc maps to column UPC as a trimmed char(13).
			this.AddElementFieldMapping("ProductTagEntity", "Upc", "UPC", false, (int)SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 1);
		}

		/// <summary>Name is ProductTypeEntity</summary>
        private void InitProductTypeEntityMappings()
        {
            // Three fields follow, indexes 0 through 2.
            this.AddElementMapping("ProductTypeEntity", @"CydeRex_2010_SingleStore", @"dbo", "ProductType", 3);
			// The ProductType key is a non-nullable char(1), trimmed on read.
			this.AddElementFieldMapping("ProductTypeEntity", "ProductType", "ProductType", false, (int)SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 0);
			this.AddElementFieldMapping("ProductTypeEntity", "ProductTypeDescription", "ProductTypeDescription", true, (int)SqlDbType.VarChar, 30, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 1);
			// IncludeInSales is a nullable bit, so it can be true, false or null.
			this.AddElementFieldMapping("ProductTypeEntity", "IncludeInSales", "IncludeInSales", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 2);
		}

		/// <summary>Name is ProductXrefEntity</summary>
        private void InitProductXrefEntityMappings()
        {
            // Entity ProductXrefEntity maps to table ProductXRef with 20 fields, indexes 0 to 19.
            this.AddElementMapping("ProductXrefEntity", @"CydeRex_2010_SingleStore", @"dbo", "ProductXRef", 20);
			// Upc maps to column UPC, a non-nullable char(13) at index 0.
			this.AddElementFieldMapping("ProductXrefEntity", "Upc", "UPC", false, (int)SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 0);
			// Decimal(8,3): 5 digits before the point and 3 after, so values up to 99999.999.
			this.AddElementFieldMapping("ProductXrefEntity", "ProductSize", "ProductSize", true, (int)SqlDbType.Decimal, 0, 3, 8, false, "", null, typeof(System.Decimal), 1);
			// ProductUom maps to column ProductUOM, a char(4) trimmed on read.
			this.AddElementFieldMapping("ProductXrefEntity", "ProductUom", "ProductUOM", true, (int)SqlDbType.Char, 4, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 2);
			// BrandName is a non-nullable varchar(30), while the description fields after it are
			// nullable.
			this.AddElementFieldMapping("ProductXrefEntity", "BrandName", "BrandName", false, (int)SqlDbType.VarChar, 30, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 3);
			this.AddElementFieldMapping("ProductXrefEntity", "BrandItemDescription", "BrandItemDescription", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 4);
			this.AddElementFieldMapping("ProductXrefEntity", "OrdDescription", "OrdDescription", true, (int)SqlDbType.VarChar, 30, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 5);
			this.AddElementFieldMapping("ProductXrefEntity", "SectionId", "SectionId", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 6);
			// SmallDateTime is mapped with precision 16 and scale 0, the width of yyyy-mm-dd
			// hh:mm. It is accurate to the minute, with no seconds kept.
			this.AddElementFieldMapping("ProductXrefEntity", "ProductAvailableDate", "ProductAvailableDate", true, (int)SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 7);
			// ProductStatus here is a nullable varchar(10), while the key of the same name in
			// ProductStatusEntity is a char(1).
			this.AddElementFieldMapping("ProductXrefEntity", "ProductStatus", "ProductStatus", true, (int)SqlDbType.VarChar, 10, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 8);
			this.AddElementFieldMapping("ProductXrefEntity", "StatusModifiedDate", "StatusModifiedDate", true, (int)SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 9);
			// SupplierId and SupplierSku (column SupplierSKU, char(13)) are both non-nullable.
			this.AddElementFieldMapping("ProductXrefEntity", "SupplierId", "SupplierId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 10);
			this.AddElementFieldMapping("ProductXrefEntity", "SupplierSku", "SupplierSKU", false, (int)SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 11);
			this.AddElementFieldMapping("ProductXrefEntity", "PackageSize", "PackageSize", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 12);
			// ProductCost is a nullable smallmoney with four decimal places.
			this.AddElementFieldMapping("ProductXrefEntity", "ProductCost", "ProductCost", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 13);
			// Decimal(9,2): at most 7 digits before the point, so values up to 9999999.99.
			this.AddElementFieldMapping("ProductXrefEntity", "CaseWeight", "CaseWeight", true, (int)SqlDbType.Decimal, 0, 2, 9, false, "", null, typeof(System.Decimal), 14);
			// CaseUpc maps to column CaseUPC, a nullable trimmed char(13).
			this.AddElementFieldMapping("ProductXrefEntity", "CaseUpc", "CaseUPC", true, (int)SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 15);
			// Smi, Fac and Pri map to the upper-case columns SMI, FAC and PRI, typed char(1),
			// varchar(3) and varchar(3).
			this.AddElementFieldMapping("ProductXrefEntity", "Smi", "SMI", true, (int)SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 16);
			this.AddElementFieldMapping("ProductXrefEntity", "Fac", "FAC", true, (int)SqlDbType.VarChar, 3, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 17);
			this.AddElementFieldMapping("ProductXrefEntity", "Pri", "PRI", true, (int)SqlDbType.VarChar, 3, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 18);
			// ShipType is a nullable char(2) at the last index, 19, matching the count of 20.
			this.AddElementFieldMapping("ProductXrefEntity", "ShipType", "ShipType", true, (int)SqlDbType.Char, 2, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), 19);
		}
	}
}
