/*
 * Registers, with the LLBLGen Pro persistence-info base class, how two entities map onto tables in
 * the dbo schema of the CydeRex catalog, so the runtime can build SQL and convert values for them.
 * The constructor runs Init, which sizes the internal store for two entities and then fills in one
 * entity at a time. Each entity first gets a table mapping with its field count, then one field
 * mapping per column. A field mapping gives the column name, nullability, SQL type, length, scale,
 * precision, identity details, an optional type converter, the .NET type and the field index.
 * Every VarChar and Text column is routed through TrimmedStringConverter, so whitespace is trimmed
 * as string values pass through it.
 */
using System;
using System.Data;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.TellaNex.Dal.DatabaseSpecific
{
    /// <summary>PersistenceInfo Provider implementation which holds the mappings of all entities.</summary>
    internal class PersistenceInfoProviderCore : PersistenceInfoProviderBase
    {
        /// <summary>CTor</summary>
        internal PersistenceInfoProviderCore()
        {
            // All mappings are built eagerly here, so a constructed provider already holds both
            // entities before any query can use it.
            Init();
        }

        /// <summary>Method which initializes the internal datastructures</summary>
        private void Init()
        {
            // InitClass is called first so the storage exists before the mapping calls below fill
            // it. Its argument, 2, equals the number of entity init methods called after it, so
            // adding an entity means raising this count as well.
            this.InitClass(2);
            // Detail mappings are registered before header mappings. Within each method the table
            // mapping comes first and its column mappings follow.
            InitC3AdDetailEntityMappings();
            InitC3AdHeaderEntityMappings();
        }

        /// <summary>Inits C3AdDetailEntity's mappings</summary>
        private void InitC3AdDetailEntityMappings()
        {
            // Maps the entity to table dbo.C3AdDetail in catalog CydeRex. The last argument, 73,
            // is the field count and equals the number of field mapping calls that follow, so
            // adding or removing a column mapping means changing it too.
            this.AddElementMapping("C3AdDetailEntity", @"CydeRex", @"dbo", "C3AdDetail", 73 );
            // The arguments run in this order: entity name, entity field name, column name,
            // nullable flag, SQL type, length, scale, precision, identity flag, identity
            // retrieval, converter, .NET type and field index. AdId here is non-nullable and not
            // an identity, so each detail row carries an AdId supplied by the caller, unlike
            // C3AdHeader.AdId, which the database generates.
            this.AddElementFieldMapping("C3AdDetailEntity", "AdId", "AdId", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(System.Int32), (int)C3AdDetailFieldIndex.AdId);
            // RecordId is the only identity column in this table. Its identity flag is true and
            // SCOPE_IDENTITY() is used to read back the value SQL Server generated for the new
            // row, so callers leave it unset on insert.
            this.AddElementFieldMapping("C3AdDetailEntity", "RecordId", "RecordId", false, SqlDbType.Int, 0, 0, 10, true, @"SCOPE_IDENTITY()", null, typeof(System.Int32), (int)C3AdDetailFieldIndex.RecordId);
            // String columns pass a VarChar length (255 here) and zero scale and precision.
            // Numeric columns do the reverse, passing zero length and a precision such as 10 for
            // Int. Each string column gets its own new TrimmedStringConverter instance.
            this.AddElementFieldMapping("C3AdDetailEntity", "AdName", "AdName", true, SqlDbType.VarChar, 255, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.AdName);
            // Money maps to System.Decimal with scale 4 and precision 19, which allows up to 15
            // digits before the decimal point and 4 after. The SmallMoney columns further down use
            // precision 10, which leaves 6 digits before the point.
            this.AddElementFieldMapping("C3AdDetailEntity", "ProjectedSales", "ProjectedSales", true, SqlDbType.Money, 0, 4, 19, false, String.Empty, null, typeof(System.Decimal), (int)C3AdDetailFieldIndex.ProjectedSales);
            // AdDate, StartDate, EndDate and the other date-named columns in this table are
            // VarChar(10) strings mapped to System.String, not DateTime, so no date parsing
            // happens in this mapping layer.
            this.AddElementFieldMapping("C3AdDetailEntity", "AdDate", "AdDate", true, SqlDbType.VarChar, 10, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.AdDate);
            this.AddElementFieldMapping("C3AdDetailEntity", "StartDate", "StartDate", true, SqlDbType.VarChar, 10, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.StartDate);
            this.AddElementFieldMapping("C3AdDetailEntity", "EndDate", "EndDate", true, SqlDbType.VarChar, 10, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.EndDate);
            this.AddElementFieldMapping("C3AdDetailEntity", "StyleName", "StyleName", true, SqlDbType.VarChar, 50, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.StyleName);
            this.AddElementFieldMapping("C3AdDetailEntity", "Header", "Header", true, SqlDbType.VarChar, 255, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Header);
            this.AddElementFieldMapping("C3AdDetailEntity", "Footer", "Footer", true, SqlDbType.VarChar, 255, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Footer);
            // Text columns pass 2147483647 (Int32.MaxValue) as their length. This applies to
            // AdInformation, Information, StoreMemo and LayoutMemo, and it sets no practical
            // length limit.
            this.AddElementFieldMapping("C3AdDetailEntity", "AdInformation", "AdInformation", true, SqlDbType.Text, 2147483647, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.AdInformation);
            // Nullable Int columns such as StoreNum are still declared with System.Int32 as the
            // .NET type. The nullable flag, true here, is what marks the column as accepting NULL.
            this.AddElementFieldMapping("C3AdDetailEntity", "StoreNum", "StoreNum", true, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(System.Int32), (int)C3AdDetailFieldIndex.StoreNum);
            this.AddElementFieldMapping("C3AdDetailEntity", "StoreName", "StoreName", true, SqlDbType.VarChar, 255, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.StoreName);
            this.AddElementFieldMapping("C3AdDetailEntity", "GroupName", "GroupName", true, SqlDbType.VarChar, 255, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.GroupName);
            this.AddElementFieldMapping("C3AdDetailEntity", "BlockNumber", "BlockNumber", true, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(System.Int32), (int)C3AdDetailFieldIndex.BlockNumber);
            this.AddElementFieldMapping("C3AdDetailEntity", "PageNumber", "PageNumber", true, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(System.Int32), (int)C3AdDetailFieldIndex.PageNumber);
            // The block type is stored twice, as the Int BlockTypeId and as the VarChar(20)
            // BlockType on the next line, and the mapping keeps the two independent.
            this.AddElementFieldMapping("C3AdDetailEntity", "BlockTypeId", "BlockTypeId", true, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(System.Int32), (int)C3AdDetailFieldIndex.BlockTypeId);
            this.AddElementFieldMapping("C3AdDetailEntity", "BlockType", "BlockType", true, SqlDbType.VarChar, 20, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.BlockType);
            this.AddElementFieldMapping("C3AdDetailEntity", "Information", "Information", true, SqlDbType.Text, 2147483647, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Information);
            this.AddElementFieldMapping("C3AdDetailEntity", "StoreMemo", "StoreMemo", true, SqlDbType.Text, 2147483647, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.StoreMemo);
            this.AddElementFieldMapping("C3AdDetailEntity", "LayoutMemo", "LayoutMemo", true, SqlDbType.Text, 2147483647, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.LayoutMemo);
            // ProductId, like GroupId further down, is Decimal(18,4) mapped to System.Decimal
            // rather than to an integer type, so its values carry four decimal places.
            this.AddElementFieldMapping("C3AdDetailEntity", "ProductId", "ProductId", true, SqlDbType.Decimal, 0, 4, 18, false, String.Empty, null, typeof(System.Decimal), (int)C3AdDetailFieldIndex.ProductId);
            // From here on, several column names differ in case from the entity field names, for
            // example itemindex for Itemindex and upc for Upc. The second argument is the name
            // code uses and the third is the name written into SQL.
            this.AddElementFieldMapping("C3AdDetailEntity", "Itemindex", "itemindex", true, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(System.Int32), (int)C3AdDetailFieldIndex.Itemindex);
            this.AddElementFieldMapping("C3AdDetailEntity", "Itemcode", "itemcode", true, SqlDbType.VarChar, 7, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Itemcode);
            this.AddElementFieldMapping("C3AdDetailEntity", "ItemCodebar", "ItemCodebar", true, SqlDbType.VarChar, 255, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.ItemCodebar);
            this.AddElementFieldMapping("C3AdDetailEntity", "Upc", "upc", true, SqlDbType.VarChar, 15, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Upc);
            this.AddElementFieldMapping("C3AdDetailEntity", "Upcbar", "upcbar", true, SqlDbType.VarChar, 255, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Upcbar);
            this.AddElementFieldMapping("C3AdDetailEntity", "Brand", "brand", true, SqlDbType.VarChar, 50, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Brand);
            this.AddElementFieldMapping("C3AdDetailEntity", "Description", "Description", true, SqlDbType.VarChar, 255, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Description);
            this.AddElementFieldMapping("C3AdDetailEntity", "Pack", "pack", true, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(System.Int32), (int)C3AdDetailFieldIndex.Pack);
            this.AddElementFieldMapping("C3AdDetailEntity", "Size", "Size", true, SqlDbType.VarChar, 30, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Size);
            this.AddElementFieldMapping("C3AdDetailEntity", "CommodityId", "CommodityId", true, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(System.Int32), (int)C3AdDetailFieldIndex.CommodityId);
            this.AddElementFieldMapping("C3AdDetailEntity", "Commodity", "Commodity", true, SqlDbType.VarChar, 50, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Commodity);
            this.AddElementFieldMapping("C3AdDetailEntity", "Casecost", "Casecost", true, SqlDbType.VarChar, 20, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Casecost);
            // Casecost above is VarChar(20), while offinvoice is SmallMoney. Amount-like values in
            // this table are therefore split between string and decimal types, and code that reads
            // them has to follow each field's mapped .NET type.
            this.AddElementFieldMapping("C3AdDetailEntity", "Offinvoice", "offinvoice", true, SqlDbType.SmallMoney, 0, 4, 10, false, String.Empty, null, typeof(System.Decimal), (int)C3AdDetailFieldIndex.Offinvoice);
            this.AddElementFieldMapping("C3AdDetailEntity", "Reflectstartdate", "reflectstartdate", true, SqlDbType.VarChar, 10, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Reflectstartdate);
            this.AddElementFieldMapping("C3AdDetailEntity", "Reflectenddate", "reflectenddate", true, SqlDbType.VarChar, 10, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Reflectenddate);
            this.AddElementFieldMapping("C3AdDetailEntity", "GroupId", "groupId", true, SqlDbType.Decimal, 0, 4, 18, false, String.Empty, null, typeof(System.Decimal), (int)C3AdDetailFieldIndex.GroupId);
            this.AddElementFieldMapping("C3AdDetailEntity", "Groupdescription", "groupdescription", true, SqlDbType.VarChar, 50, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Groupdescription);
            this.AddElementFieldMapping("C3AdDetailEntity", "Promotion", "Promotion", true, SqlDbType.VarChar, 50, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Promotion);
            this.AddElementFieldMapping("C3AdDetailEntity", "Apbcoop", "apbcoop", true, SqlDbType.SmallMoney, 0, 4, 10, false, String.Empty, null, typeof(System.Decimal), (int)C3AdDetailFieldIndex.Apbcoop);
            this.AddElementFieldMapping("C3AdDetailEntity", "PaAmount", "PaAmount", true, SqlDbType.SmallMoney, 0, 4, 10, false, String.Empty, null, typeof(System.Decimal), (int)C3AdDetailFieldIndex.PaAmount);
            this.AddElementFieldMapping("C3AdDetailEntity", "Minimum", "Minimum", true, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(System.Int32), (int)C3AdDetailFieldIndex.Minimum);
            this.AddElementFieldMapping("C3AdDetailEntity", "Limit", "Limit", true, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(System.Int32), (int)C3AdDetailFieldIndex.Limit);
            this.AddElementFieldMapping("C3AdDetailEntity", "Pastartdate", "pastartdate", true, SqlDbType.VarChar, 10, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Pastartdate);
            this.AddElementFieldMapping("C3AdDetailEntity", "Paenddate", "paenddate", true, SqlDbType.VarChar, 10, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Paenddate);
            this.AddElementFieldMapping("C3AdDetailEntity", "CouponRefNumber", "CouponRefNumber", true, SqlDbType.VarChar, 20, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.CouponRefNumber);
            // GrMvt and PlyMvt map to the columns grMvt and plyMvt, and Grpallet and Plpallet
            // below map to GRPallet and PLPallet. Renaming a database column therefore means
            // changing only the third argument of its call.
            this.AddElementFieldMapping("C3AdDetailEntity", "GrMvt", "grMvt", true, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(System.Int32), (int)C3AdDetailFieldIndex.GrMvt);
            this.AddElementFieldMapping("C3AdDetailEntity", "PlyMvt", "plyMvt", true, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(System.Int32), (int)C3AdDetailFieldIndex.PlyMvt);
            this.AddElementFieldMapping("C3AdDetailEntity", "Grpallet", "GRPallet", true, SqlDbType.VarChar, 15, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Grpallet);
            this.AddElementFieldMapping("C3AdDetailEntity", "Plpallet", "PLPallet", true, SqlDbType.VarChar, 15, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Plpallet);
            this.AddElementFieldMapping("C3AdDetailEntity", "RegRetail", "RegRetail", true, SqlDbType.SmallMoney, 0, 4, 10, false, String.Empty, null, typeof(System.Decimal), (int)C3AdDetailFieldIndex.RegRetail);
            this.AddElementFieldMapping("C3AdDetailEntity", "AdOffer", "AdOffer", true, SqlDbType.SmallMoney, 0, 4, 10, false, String.Empty, null, typeof(System.Decimal), (int)C3AdDetailFieldIndex.AdOffer);
            this.AddElementFieldMapping("C3AdDetailEntity", "BillBack", "BillBack", true, SqlDbType.SmallMoney, 0, 4, 10, false, String.Empty, null, typeof(System.Decimal), (int)C3AdDetailFieldIndex.BillBack);
            this.AddElementFieldMapping("C3AdDetailEntity", "ScanAmount", "ScanAmount", true, SqlDbType.SmallMoney, 0, 4, 10, false, String.Empty, null, typeof(System.Decimal), (int)C3AdDetailFieldIndex.ScanAmount);
            this.AddElementFieldMapping("C3AdDetailEntity", "CouponAmount", "CouponAmount", true, SqlDbType.SmallMoney, 0, 4, 10, false, String.Empty, null, typeof(System.Decimal), (int)C3AdDetailFieldIndex.CouponAmount);
            // AdRetail, MinSuggested and MaxSuggested are VarChar strings, unlike the SmallMoney
            // amounts just above, so they are held as text rather than as decimals.
            this.AddElementFieldMapping("C3AdDetailEntity", "AdRetail", "AdRetail", true, SqlDbType.VarChar, 100, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.AdRetail);
            this.AddElementFieldMapping("C3AdDetailEntity", "MinSuggested", "MinSuggested", true, SqlDbType.VarChar, 50, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.MinSuggested);
            this.AddElementFieldMapping("C3AdDetailEntity", "MaxSuggested", "MaxSuggested", true, SqlDbType.VarChar, 50, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.MaxSuggested);
            this.AddElementFieldMapping("C3AdDetailEntity", "Netunit", "netunit", true, SqlDbType.VarChar, 20, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Netunit);
            // The four is* flags are non-nullable Bit columns mapped to System.Boolean with
            // precision 1, so the mapping declares that they never hold NULL.
            this.AddElementFieldMapping("C3AdDetailEntity", "IsAdInfo", "isAdInfo", false, SqlDbType.Bit, 0, 0, 1, false, String.Empty, null, typeof(System.Boolean), (int)C3AdDetailFieldIndex.IsAdInfo);
            this.AddElementFieldMapping("C3AdDetailEntity", "IsBlockInfo", "isBlockInfo", false, SqlDbType.Bit, 0, 0, 1, false, String.Empty, null, typeof(System.Boolean), (int)C3AdDetailFieldIndex.IsBlockInfo);
            this.AddElementFieldMapping("C3AdDetailEntity", "IsStoreMemo", "isStoreMemo", false, SqlDbType.Bit, 0, 0, 1, false, String.Empty, null, typeof(System.Boolean), (int)C3AdDetailFieldIndex.IsStoreMemo);
            this.AddElementFieldMapping("C3AdDetailEntity", "IsLayoutMemo", "isLayoutMemo", false, SqlDbType.Bit, 0, 0, 1, false, String.Empty, null, typeof(System.Boolean), (int)C3AdDetailFieldIndex.IsLayoutMemo);
            this.AddElementFieldMapping("C3AdDetailEntity", "Grossprofit", "grossprofit", true, SqlDbType.VarChar, 15, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.Grossprofit);
            // VendorId maps to the column VendorID. The vendor columns that follow keep vendor
            // name and address as plain strings in each detail row, with VendorState limited to 2
            // characters and VendorZip to 10.
            this.AddElementFieldMapping("C3AdDetailEntity", "VendorId", "VendorID", true, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(System.Int32), (int)C3AdDetailFieldIndex.VendorId);
            this.AddElementFieldMapping("C3AdDetailEntity", "VendorName", "VendorName", true, SqlDbType.VarChar, 255, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.VendorName);
            this.AddElementFieldMapping("C3AdDetailEntity", "VendorStreet", "VendorStreet", true, SqlDbType.VarChar, 255, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.VendorStreet);
            this.AddElementFieldMapping("C3AdDetailEntity", "VendorCity", "VendorCity", true, SqlDbType.VarChar, 50, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.VendorCity);
            this.AddElementFieldMapping("C3AdDetailEntity", "VendorState", "VendorState", true, SqlDbType.VarChar, 2, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.VendorState);
            this.AddElementFieldMapping("C3AdDetailEntity", "VendorZip", "VendorZip", true, SqlDbType.VarChar, 10, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.VendorZip);
            this.AddElementFieldMapping("C3AdDetailEntity", "VendorContact", "VendorContact", true, SqlDbType.VarChar, 50, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdDetailFieldIndex.VendorContact);
            // DeleteFlag, unlike the is* flags, is a nullable Bit, so it can hold true, false or
            // NULL. It is the 73rd field mapping, which matches the count given in the table
            // mapping.
            this.AddElementFieldMapping("C3AdDetailEntity", "DeleteFlag", "DeleteFlag", true, SqlDbType.Bit, 0, 0, 1, false, String.Empty, null, typeof(System.Boolean), (int)C3AdDetailFieldIndex.DeleteFlag);
        }
        /// <summary>Inits C3AdHeaderEntity's mappings</summary>
        private void InitC3AdHeaderEntityMappings()
        {
            // Maps the entity to dbo.C3AdHeader. The field count of 12 matches the twelve field
            // mapping calls below, and it must change together with them.
            this.AddElementMapping("C3AdHeaderEntity", @"CydeRex", @"dbo", "C3AdHeader", 12 );
            // AdId is this table's identity column. SQL Server fills it in, and the value is read
            // back through SCOPE_IDENTITY() after an insert.
            this.AddElementFieldMapping("C3AdHeaderEntity", "AdId", "AdId", false, SqlDbType.Int, 0, 0, 10, true, @"SCOPE_IDENTITY()", null, typeof(System.Int32), (int)C3AdHeaderFieldIndex.AdId);
            // ImportFilename and AdName allow up to 1024 characters. Like every string column in
            // this table, they are declared non-nullable.
            this.AddElementFieldMapping("C3AdHeaderEntity", "ImportFilename", "ImportFilename", false, SqlDbType.VarChar, 1024, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdHeaderFieldIndex.ImportFilename);
            this.AddElementFieldMapping("C3AdHeaderEntity", "AdName", "AdName", false, SqlDbType.VarChar, 1024, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdHeaderFieldIndex.AdName);
            this.AddElementFieldMapping("C3AdHeaderEntity", "AdDate", "AdDate", false, SqlDbType.VarChar, 10, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdHeaderFieldIndex.AdDate);
            this.AddElementFieldMapping("C3AdHeaderEntity", "StartDate", "StartDate", false, SqlDbType.VarChar, 10, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdHeaderFieldIndex.StartDate);
            this.AddElementFieldMapping("C3AdHeaderEntity", "EndDate", "EndDate", false, SqlDbType.VarChar, 50, 0, 0, false, String.Empty, new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), (int)C3AdHeaderFieldIndex.EndDate);
            // Unlike the detail table, the header has real date-time columns. This one is a
            // nullable DateTime with scale 3 and precision 23, mapped to System.DateTime.
            this.AddElementFieldMapping("C3AdHeaderEntity", "MstoreBatchCreateDate", "MstoreBatchCreateDate", true, SqlDbType.DateTime, 0, 3, 23, false, String.Empty, null, typeof(System.DateTime), (int)C3AdHeaderFieldIndex.MstoreBatchCreateDate);
            // ScanbackItemCount and BillbackItemCount are nullable Int columns, whereas the string
            // columns above are all non-nullable.
            this.AddElementFieldMapping("C3AdHeaderEntity", "ScanbackItemCount", "ScanbackItemCount", true, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(System.Int32), (int)C3AdHeaderFieldIndex.ScanbackItemCount);
            this.AddElementFieldMapping("C3AdHeaderEntity", "ScanbackCompletedDate", "ScanbackCompletedDate", true, SqlDbType.DateTime, 0, 3, 23, false, String.Empty, null, typeof(System.DateTime), (int)C3AdHeaderFieldIndex.ScanbackCompletedDate);
            this.AddElementFieldMapping("C3AdHeaderEntity", "BillbackItemCount", "BillbackItemCount", true, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(System.Int32), (int)C3AdHeaderFieldIndex.BillbackItemCount);
            // BillbackCompletedDate is SmallDateTime (precision 16, scale 0), while
            // ScanbackCompletedDate is DateTime. The billback date therefore keeps only minute
            // precision, although both map to System.DateTime.
            this.AddElementFieldMapping("C3AdHeaderEntity", "BillbackCompletedDate", "BillbackCompletedDate", true, SqlDbType.SmallDateTime, 0, 0, 16, false, String.Empty, null, typeof(System.DateTime), (int)C3AdHeaderFieldIndex.BillbackCompletedDate);
            this.AddElementFieldMapping("C3AdHeaderEntity", "MstoreBatchid", "MstoreBatchid", true, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(System.Int32), (int)C3AdHeaderFieldIndex.MstoreBatchid);
        }
    }
}
