///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Data;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace CydeRex.Shared.Dal.DatabaseSpecific
{
	// __LLBLGENPRO_USER_CODE_REGION_START CustomUsing
	// __LLBLGENPRO_USER_CODE_REGION_END

	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		

		#region TypedView Typed View Code
		/// <summary>Gets the mapping information for all elements which are mapped onto the CydeRex_2010_SingleStore database, which represents all fields of TypedView 'ItemView'.</summary>
		private void InitItemViewTypedViewMappings()
		{
			// Registers how the typed view named "ItemViewTypedView" maps onto the database object
			// item_view in schema dbo of catalog CydeRex_2010_SingleStore. Each entry goes into
			// the provider that PersistenceInfoProviderBase supplies. The first call registers the
			// element itself with a field count of 125. Each later call adds one field: its name
			// on the code side, the column name in item_view, the SQL Server type, its size
			// numbers, the .NET type it is read as, and its zero-based position. Every call uses
			// the same element name string, so that string is what ties the fields to this
			// element.
			this.AddElementMapping("ItemViewTypedView", @"CydeRex_2010_SingleStore", @"dbo", "item_view", 125);
			// Every field call uses the same argument layout. After the three names come a
			// nullability flag, then the SqlDbType cast to int, then length, scale and precision.
			// Next are an identity flag and an empty sequence name, then a null type converter,
			// then the .NET type and the field index. Here SmallInt has precision 5 and scale 0,
			// because a SQL Server smallint holds at most five decimal digits (-32768 to 32767),
			// and it is read as Int16. The trailing 0 makes StoreId the first field.
			this.AddElementFieldMapping("ItemViewTypedView", "StoreId", "StoreId", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 0);
			// The third argument is the column name exactly as it appears in item_view, and it may
			// differ in casing from the field name. Here it is "UPC" against "Upc". Char with
			// length 13 is a fixed-width SQL Server type, so shorter stored values come back
			// padded with trailing spaces up to 13 characters.
			this.AddElementFieldMapping("ItemViewTypedView", "Upc", "UPC", false, (int)System.Data.SqlDbType.Char, 13, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("ItemViewTypedView", "BrandId", "BrandId", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			// For character types the length sits in the sixth argument and both scale and
			// precision are 0. Numeric types leave the length at 0 and fill in scale and precision
			// instead. VarChar 30 means BrandName is at most 30 characters and is not padded.
			this.AddElementFieldMapping("ItemViewTypedView", "BrandName", "BrandName", false, (int)System.Data.SqlDbType.VarChar, 30, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("ItemViewTypedView", "BrandItemDescription", "BrandItemDescription", false, (int)System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 4);
			// Decimal with scale 3 and precision 8 allows 8 digits in total, 3 of them after the
			// point. The largest value is therefore 99999.999, read into System.Decimal.
			this.AddElementFieldMapping("ItemViewTypedView", "ProductSize", "ProductSize", false, (int)System.Data.SqlDbType.Decimal, 0, 3, 8, false, "", null, typeof(System.Decimal), 5);
			this.AddElementFieldMapping("ItemViewTypedView", "ProductUom", "ProductUOM", false, (int)System.Data.SqlDbType.Char, 2, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping("ItemViewTypedView", "DepartmentId", "DepartmentId", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 7);
			this.AddElementFieldMapping("ItemViewTypedView", "DepartmentName", "DepartmentName", false, (int)System.Data.SqlDbType.VarChar, 30, 0, 0, false, "", null, typeof(System.String), 8);
			// Names joined with "And" are still separate VarChar columns of their own in
			// item_view, with their own length (61 here). They are not built from other fields in
			// this code.
			this.AddElementFieldMapping("ItemViewTypedView", "DepartmentIdAndName", "DepartmentIdAndName", false, (int)System.Data.SqlDbType.VarChar, 61, 0, 0, false, "", null, typeof(System.String), 9);
			this.AddElementFieldMapping("ItemViewTypedView", "PrimSupplier", "PrimSupplier", false, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 10);
			this.AddElementFieldMapping("ItemViewTypedView", "SupplierName", "SupplierName", false, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 11);
			this.AddElementFieldMapping("ItemViewTypedView", "ProductTypeAndDescription", "ProductTypeAndDescription", false, (int)System.Data.SqlDbType.VarChar, 32, 0, 0, false, "", null, typeof(System.String), 12);
			this.AddElementFieldMapping("ItemViewTypedView", "SupplierShortName", "SupplierShortName", false, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 13);
			this.AddElementFieldMapping("ItemViewTypedView", "ProductType", "ProductType", false, (int)System.Data.SqlDbType.Char, 1, 0, 0, false, "", null, typeof(System.String), 14);
			this.AddElementFieldMapping("ItemViewTypedView", "ProductStatusAndDescription", "ProductStatusAndDescription", false, (int)System.Data.SqlDbType.VarChar, 22, 0, 0, false, "", null, typeof(System.String), 15);
			this.AddElementFieldMapping("ItemViewTypedView", "ProductTypeDescription", "ProductTypeDescription", false, (int)System.Data.SqlDbType.VarChar, 30, 0, 0, false, "", null, typeof(System.String), 16);
			// Bit columns use precision 1 and scale 0 and are read as System.Boolean. Every Bit
			// field below follows this same 0, 0, 1 pattern.
			this.AddElementFieldMapping("ItemViewTypedView", "PosValid", "PosValid", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 17);
			// The column name "SKU" differs in casing from the field name "Sku". VarChar 13 is
			// variable width, unlike the Char 13 used for Upc, so its values are not padded to 13.
			this.AddElementFieldMapping("ItemViewTypedView", "Sku", "SKU", false, (int)System.Data.SqlDbType.VarChar, 13, 0, 0, false, "", null, typeof(System.String), 18);
			this.AddElementFieldMapping("ItemViewTypedView", "Pack", "Pack", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 19);
			this.AddElementFieldMapping("ItemViewTypedView", "RegMultiple", "RegMultiple", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 20);
			// DateTime uses scale 3 and precision 23, matching the SQL Server datetime type, which
			// is stored to milliseconds. An example is the 23-character form 2000-01-01
			// 00:00:00.000.
			this.AddElementFieldMapping("ItemViewTypedView", "NewItemReviewDate", "NewItemReviewDate", false, (int)System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 21);
			// SmallMoney is read as System.Decimal, with scale 4 and precision 10. That allows
			// values up to about 214748.3647 with four places after the point. The same 0, 4, 10
			// pattern is repeated for each SmallMoney field below (CurrPrice, CurrDealPrice,
			// InventoryCost, the cost and deal prices).
			this.AddElementFieldMapping("ItemViewTypedView", "RegPrice", "RegPrice", false, (int)System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 22);
			this.AddElementFieldMapping("ItemViewTypedView", "RegPm", "RegPM", false, (int)System.Data.SqlDbType.Char, 1, 0, 0, false, "", null, typeof(System.String), 23);
			this.AddElementFieldMapping("ItemViewTypedView", "CurrMultiple", "CurrMultiple", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 24);
			this.AddElementFieldMapping("ItemViewTypedView", "CurrPrice", "CurrPrice", false, (int)System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 25);
			this.AddElementFieldMapping("ItemViewTypedView", "PrimSupplierIdAndName", "PrimSupplierIdAndName", false, (int)System.Data.SqlDbType.VarChar, 66, 0, 0, false, "", null, typeof(System.String), 26);
			this.AddElementFieldMapping("ItemViewTypedView", "PrimSupplierIdAndShortName", "PrimSupplierIdAndShortName", false, (int)System.Data.SqlDbType.VarChar, 66, 0, 0, false, "", null, typeof(System.String), 27);
			this.AddElementFieldMapping("ItemViewTypedView", "CurrPm", "CurrPM", false, (int)System.Data.SqlDbType.Char, 1, 0, 0, false, "", null, typeof(System.String), 28);
			this.AddElementFieldMapping("ItemViewTypedView", "SupplierSku", "SupplierSku", false, (int)System.Data.SqlDbType.VarChar, 13, 0, 0, false, "", null, typeof(System.String), 29);
			this.AddElementFieldMapping("ItemViewTypedView", "ProductStatus", "ProductStatus", false, (int)System.Data.SqlDbType.Char, 1, 0, 0, false, "", null, typeof(System.String), 30);
			this.AddElementFieldMapping("ItemViewTypedView", "ProductStatusDescription", "ProductStatusDescription", false, (int)System.Data.SqlDbType.VarChar, 20, 0, 0, false, "", null, typeof(System.String), 31);
			// TinyInt is read as System.Byte with precision 3. A SQL Server tinyint runs from 0 to
			// 255, which fits a byte exactly.
			this.AddElementFieldMapping("ItemViewTypedView", "CurrMultiPriceGroup", "CurrMultiPriceGroup", false, (int)System.Data.SqlDbType.TinyInt, 0, 0, 3, false, "", null, typeof(System.Byte), 32);
			// SupplierId is a VarChar of up to 15 characters, read as System.String, so it is a
			// string on the code side and not a number.
			this.AddElementFieldMapping("ItemViewTypedView", "SupplierId", "SupplierId", false, (int)System.Data.SqlDbType.VarChar, 15, 0, 0, false, "", null, typeof(System.String), 33);
			this.AddElementFieldMapping("ItemViewTypedView", "PrimContainerUpc", "PrimContainerUpc", false, (int)System.Data.SqlDbType.Char, 13, 0, 0, false, "", null, typeof(System.String), 34);
			this.AddElementFieldMapping("ItemViewTypedView", "ShipType", "ShipType", false, (int)System.Data.SqlDbType.Char, 2, 0, 0, false, "", null, typeof(System.String), 35);
			this.AddElementFieldMapping("ItemViewTypedView", "ShipTypeLongName", "ShipTypeLongName", false, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 36);
			this.AddElementFieldMapping("ItemViewTypedView", "Smi", "SMI", false, (int)System.Data.SqlDbType.Char, 2, 0, 0, false, "", null, typeof(System.String), 37);
			this.AddElementFieldMapping("ItemViewTypedView", "TaxA", "TaxA", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 38);
			this.AddElementFieldMapping("ItemViewTypedView", "Wic", "WIC", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 39);
			this.AddElementFieldMapping("ItemViewTypedView", "FoodStamp", "FoodStamp", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 40);
			this.AddElementFieldMapping("ItemViewTypedView", "CurrentCoupon", "CurrentCoupon", false, (int)System.Data.SqlDbType.Char, 13, 0, 0, false, "", null, typeof(System.String), 41);
			this.AddElementFieldMapping("ItemViewTypedView", "ReportingCode", "ReportingCode", false, (int)System.Data.SqlDbType.VarChar, 20, 0, 0, false, "", null, typeof(System.String), 42);
			this.AddElementFieldMapping("ItemViewTypedView", "QtyOnHand", "QtyOnHand", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 43);
			this.AddElementFieldMapping("ItemViewTypedView", "TaxE", "TaxE", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 44);
			this.AddElementFieldMapping("ItemViewTypedView", "TaxF", "TaxF", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 45);
			this.AddElementFieldMapping("ItemViewTypedView", "CurrDealPrice", "CurrDealPrice", false, (int)System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 46);
			this.AddElementFieldMapping("ItemViewTypedView", "DepositUpc", "DepositUPC", false, (int)System.Data.SqlDbType.Char, 13, 0, 0, false, "", null, typeof(System.String), 47);
			this.AddElementFieldMapping("ItemViewTypedView", "PriceRequired", "PriceRequired", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 48);
			this.AddElementFieldMapping("ItemViewTypedView", "WeightPriceRequired", "WeightPriceRequired", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 49);
			this.AddElementFieldMapping("ItemViewTypedView", "CurrentCouponPrice", "CurrentCouponPrice", false, (int)System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 50);
			this.AddElementFieldMapping("ItemViewTypedView", "QtyAllowed", "QtyAllowed", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 51);
			this.AddElementFieldMapping("ItemViewTypedView", "QtyRequired", "QtyRequired", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 52);
			this.AddElementFieldMapping("ItemViewTypedView", "User1", "User1", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 53);
			this.AddElementFieldMapping("ItemViewTypedView", "User2", "User2", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 54);
			this.AddElementFieldMapping("ItemViewTypedView", "User3", "User3", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 55);
			this.AddElementFieldMapping("ItemViewTypedView", "User4", "User4", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 56);
			this.AddElementFieldMapping("ItemViewTypedView", "UserData1", "UserData1", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 57);
			this.AddElementFieldMapping("ItemViewTypedView", "UserData2", "UserData2", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 58);
			// SmallDateTime has precision 16 and scale 0, matching the SQL Server type that keeps
			// no seconds beyond the minute. It is still read as System.DateTime, which holds more
			// precision than the column.
			this.AddElementFieldMapping("ItemViewTypedView", "ProductAvailableDate", "ProductAvailableDate", false, (int)System.Data.SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 59);
			// Decimal with precision 38 and scale 20 leaves 38 - 20 = 18 digits before the point
			// and 20 after. It is the widest decimal SQL Server allows.
			this.AddElementFieldMapping("ItemViewTypedView", "CasesOnHand", "CasesOnHand", false, (int)System.Data.SqlDbType.Decimal, 0, 20, 38, false, "", null, typeof(System.Decimal), 60);
			// The field name "Posdescription" is kept exactly as written, while the column is
			// "POSDescription". Code that refers to this field has to use the field-side spelling.
			this.AddElementFieldMapping("ItemViewTypedView", "Posdescription", "POSDescription", false, (int)System.Data.SqlDbType.VarChar, 20, 0, 0, false, "", null, typeof(System.String), 61);
			this.AddElementFieldMapping("ItemViewTypedView", "ItemLinkToDeposit", "ItemLinkToDeposit", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 62);
			this.AddElementFieldMapping("ItemViewTypedView", "LabelSize", "LabelSize", false, (int)System.Data.SqlDbType.Char, 1, 0, 0, false, "", null, typeof(System.String), 63);
			this.AddElementFieldMapping("ItemViewTypedView", "SectionId", "SectionId", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 64);
			this.AddElementFieldMapping("ItemViewTypedView", "CategoryClassDesc", "CategoryClassDesc", false, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 65);
			this.AddElementFieldMapping("ItemViewTypedView", "StatusModifiedDate", "StatusModifiedDate", false, (int)System.Data.SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 66);
			this.AddElementFieldMapping("ItemViewTypedView", "LabelSizeDescription", "LabelSizeDescription", false, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 67);
			this.AddElementFieldMapping("ItemViewTypedView", "RestrictSaleHours", "RestrictSaleHours", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 68);
			this.AddElementFieldMapping("ItemViewTypedView", "TradingStamp", "TradingStamp", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 69);
			this.AddElementFieldMapping("ItemViewTypedView", "IsLabelRequested", "IsLabelRequested", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 70);
			this.AddElementFieldMapping("ItemViewTypedView", "WicCvv", "WicCvv", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 71);
			this.AddElementFieldMapping("ItemViewTypedView", "ApplyPoints", "ApplyPoints", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 72);
			this.AddElementFieldMapping("ItemViewTypedView", "CouponMultiple", "CouponMultiple", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 73);
			// Both CouponFamily fields are SmallInt read as Int16, so each is limited to -32768
			// through 32767.
			this.AddElementFieldMapping("ItemViewTypedView", "CouponFamilyCurrent", "CouponFamilyCurrent", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 74);
			this.AddElementFieldMapping("ItemViewTypedView", "CouponFamilyPrevious", "CouponFamilyPrevious", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 75);
			this.AddElementFieldMapping("ItemViewTypedView", "TaxB", "TaxB", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 76);
			this.AddElementFieldMapping("ItemViewTypedView", "TaxC", "TaxC", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 77);
			this.AddElementFieldMapping("ItemViewTypedView", "TaxD", "TaxD", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 78);
			// Field indexes keep increasing by one per call with no gaps. InventoryCost sits at
			// position 79, between TaxD at 78 and LinkCode at 80.
			this.AddElementFieldMapping("ItemViewTypedView", "InventoryCost", "InventoryCost", false, (int)System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 79);
			this.AddElementFieldMapping("ItemViewTypedView", "LinkCode", "LinkCode", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 80);
			this.AddElementFieldMapping("ItemViewTypedView", "RegDealPrice", "RegDealPrice", false, (int)System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 81);
			this.AddElementFieldMapping("ItemViewTypedView", "KeepItemMovement", "KeepItemMovement", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 82);
			this.AddElementFieldMapping("ItemViewTypedView", "Discountable", "Discountable", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 83);
			this.AddElementFieldMapping("ItemViewTypedView", "ExceptLogItemSale", "ExceptLogItemSale", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 84);
			this.AddElementFieldMapping("ItemViewTypedView", "Advertized", "Advertized", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 85);
			this.AddElementFieldMapping("ItemViewTypedView", "AuthSale", "AuthSale", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 86);
			this.AddElementFieldMapping("ItemViewTypedView", "AllowPrint", "AllowPrint", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 87);
			// RegMultiPriceGroup repeats the TinyInt-to-Byte mapping used for CurrMultiPriceGroup
			// at index 32.
			this.AddElementFieldMapping("ItemViewTypedView", "RegMultiPriceGroup", "RegMultiPriceGroup", false, (int)System.Data.SqlDbType.TinyInt, 0, 0, 3, false, "", null, typeof(System.Byte), 88);
			this.AddElementFieldMapping("ItemViewTypedView", "PrimaryCaseCost", "PrimaryCaseCost", false, (int)System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 89);
			this.AddElementFieldMapping("ItemViewTypedView", "PrimaryUnitCost", "PrimaryUnitCost", false, (int)System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 90);
			this.AddElementFieldMapping("ItemViewTypedView", "DisplayBrand", "DisplayBrand", false, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 91);
			this.AddElementFieldMapping("ItemViewTypedView", "DisplayDescription", "DisplayDescription", false, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 92);
			this.AddElementFieldMapping("ItemViewTypedView", "DisplayComment1", "DisplayComment1", false, (int)System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 93);
			this.AddElementFieldMapping("ItemViewTypedView", "DisplayComment2", "DisplayComment2", false, (int)System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 94);
			// The column name is passed as "DisplayCOmment3", while the field name is
			// "DisplayComment3". The two names are matched only through this call. The column must
			// exist under the spelling given in the third argument.
			this.AddElementFieldMapping("ItemViewTypedView", "DisplayComment3", "DisplayCOmment3", false, (int)System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 95);
			this.AddElementFieldMapping("ItemViewTypedView", "ItemAttribute1", "ItemAttribute1", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 96);
			this.AddElementFieldMapping("ItemViewTypedView", "ItemAttribute2", "ItemAttribute2", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 97);
			this.AddElementFieldMapping("ItemViewTypedView", "ItemAttribute3", "ItemAttribute3", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 98);
			this.AddElementFieldMapping("ItemViewTypedView", "ItemAttribute4", "ItemAttribute4", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 99);
			this.AddElementFieldMapping("ItemViewTypedView", "ItemAttribute5", "ItemAttribute5", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 100);
			this.AddElementFieldMapping("ItemViewTypedView", "ItemAttribute6", "ItemAttribute6", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 101);
			this.AddElementFieldMapping("ItemViewTypedView", "ItemAttribute7", "ItemAttribute7", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 102);
			this.AddElementFieldMapping("ItemViewTypedView", "ItemAttribute8", "ItemAttribute8", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 103);
			this.AddElementFieldMapping("ItemViewTypedView", "ItemAttribute9", "ItemAttribute9", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 104);
			this.AddElementFieldMapping("ItemViewTypedView", "ItemAttribute10", "ItemAttribute10", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 105);
			this.AddElementFieldMapping("ItemViewTypedView", "SoldAs", "SoldAs", false, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 106);
			// ReviewedDate uses the same DateTime pattern (scale 3, precision 23) as
			// NewItemReviewDate, CreateDate and the two request dates further down.
			this.AddElementFieldMapping("ItemViewTypedView", "ReviewedDate", "ReviewedDate", false, (int)System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 107);
			this.AddElementFieldMapping("ItemViewTypedView", "GroupSizeRange", "GroupSizeRange", false, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 108);
			this.AddElementFieldMapping("ItemViewTypedView", "GroupBrandName", "GroupBrandName", false, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 109);
			this.AddElementFieldMapping("ItemViewTypedView", "GroupItemDescription", "GroupItemDescription", false, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 110);
			this.AddElementFieldMapping("ItemViewTypedView", "GroupPrintQty", "GroupPrintQty", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 111);
			this.AddElementFieldMapping("ItemViewTypedView", "AisleName", "AisleName", false, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 112);
			// AisleSort and PositionSort are Int columns with precision 10, read as Int32, since a
			// SQL Server int has at most ten digits.
			this.AddElementFieldMapping("ItemViewTypedView", "AisleSort", "AisleSort", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 113);
			this.AddElementFieldMapping("ItemViewTypedView", "PositionName", "PositionName", false, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 114);
			this.AddElementFieldMapping("ItemViewTypedView", "PositionSort", "PositionSort", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 115);
			this.AddElementFieldMapping("ItemViewTypedView", "GroupComment", "GroupComment", false, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 116);
			this.AddElementFieldMapping("ItemViewTypedView", "PositionSeq", "PositionSeq", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 117);
			this.AddElementFieldMapping("ItemViewTypedView", "ReceiveByWeight", "ReceiveByWeight", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 118);
			// CreateDate, LabelRequestDate and SignRequestDate take the DateTime mapping at
			// positions 119 through 121.
			this.AddElementFieldMapping("ItemViewTypedView", "CreateDate", "CreateDate", false, (int)System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 119);
			this.AddElementFieldMapping("ItemViewTypedView", "LabelRequestDate", "LabelRequestDate", false, (int)System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 120);
			this.AddElementFieldMapping("ItemViewTypedView", "SignRequestDate", "SignRequestDate", false, (int)System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 121);
			this.AddElementFieldMapping("ItemViewTypedView", "TerminalItemRecord", "TerminalItemRecord", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 122);
			// The Bit flags near the end follow the same Boolean pattern as the earlier flag
			// fields. Only their names and indexes differ.
			this.AddElementFieldMapping("ItemViewTypedView", "QhpQualifiedHealthcareItem", "QhpQualifiedHealthcareItem", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 123);
			// This is the last field, and its index is 124. Indexes 0 through 124 give 125 fields,
			// the count passed to AddElementMapping at the top of the method. Adding or removing a
			// field means keeping the next index and that count in step.
			this.AddElementFieldMapping("ItemViewTypedView", "RxPrescriptionItem", "RxPrescriptionItem", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 124);
		}
		#endregion
	}
}
