/*
 * Installs SQL Server triggers on Product, ProductPrice, ProductStore, Register4680,
 * SupplierProduct and MultiStoreSupplier that write field-level change rows into ProductAudit. Up
 * reuses one string for each CREATE TRIGGER statement and passes it to db.Execute, one trigger per
 * call, in a fixed order. Each trigger first calls dbo.fn_GetAuditMode and returns without writing
 * when it yields 0. It then takes GETDATE once into @now and cross joins the affected rows with
 * dbo.fn_GetContextInfo(@now) to get time, user, source and extra info. Update triggers pair
 * INSERTED with DELETED on key columns and compare values through ISNULL defaults. Insert and
 * delete triggers leave OldValue NULL.
 */
using System;

using MigSharp;

namespace DbUpdate.SS
{
	// Summary: Product/Reg4680/PP/PS/SP/MSS Audit Triggers
	//
	// * Description: Create triggers to track ProductAudit changes
	//
	// Impact if not written: Unable to view ProductAudit changes
	

	[MigrationExport(ModuleName = "SS", Tag = "Create Product/PS/PP/SP/MSS/Reg4680 Audit Triggers")]
    internal class Migration260 : IMigration
    {
        /// <summary>
        /// Creates each trigger in its own db.Execute call because SQL Server requires CREATE
        /// TRIGGER to be the only statement in its batch, so the bodies cannot be joined into one
        /// script. The statements only create objects and never drop them, so a database that
        /// already holds a trigger with any of these names fails at that CREATE. No trigger refers
        /// to another, so their relative order does not matter. When they fire, all of them need
        /// ProductAudit, dbo.fn_GetAuditMode and dbo.fn_GetContextInfo, and several also need
        /// dbo.fn_FormatBitForAudit.
        /// </summary>
        public void Up(IDatabase db)
        {
            // Logs product deletions. For each row in DELETED it writes one 'Delete' row in
            // category 'Product' with FieldName 'Upc' and the deleted Upc as NewValue, and with
            // OldValue and StoreId NULL. The cross join multiplies DELETED by whatever
            // dbo.fn_GetContextInfo returns. With one context row, a statement deleting three
            // products yields three audit rows, and a function returning no rows yields none. The
            // trigger fires once per DELETE statement, so the set-based INSERT is what covers
            // multi-row deletes. A DELETE matching zero rows still fires it but writes nothing.
            string str = @" 
 CREATE TRIGGER [dbo].[ad_Product]
   ON [dbo].[Product] 
   AFTER DELETE
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON
DECLARE @now DATETIME
SET @now = GETDATE()
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime , 'Delete', ai.UserName, ai.AuditSource, 'Product', Upc, 'Upc', d.Upc, NULL, ai.ExtraInfo, NULL
	FROM DELETED d CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
SET NOCOUNT OFF

END
";
            // Every INSERT inside a trigger passes the same @now, captured once at entry, to
            // dbo.fn_GetContextInfo. All rows written by one firing therefore share that argument,
            // even when the trigger runs across a clock tick. The early RETURN for audit mode 0
            // comes before SET NOCOUNT ON, so a disabled firing leaves the session settings
            // unchanged and writes nothing at all.
            db.Execute(str);

            str = @"
CREATE TRIGGER [dbo].[ai_Product]
   ON [dbo].[Product] 
   AFTER INSERT
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON

DECLARE @now DATETIME
SET @now = GETDATE()

-- Upc
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime , 'Insert', ai.UserName, ai.AuditSource, 'Product', Upc, 'Upc', i.Upc, NULL, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- FUTURE: optionally log values at insert time?

/*
-- ProductType
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime , 'Insert', ai.UserName, ai.AuditSource, 'Product', Upc, 'ProductType', lu.ProductTypeDescription, NULL, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo() ai 
	INNER JOIN ProductType lu ON lu.ProductType = i.ProductType 
	WHERE ISNULL(i.ProductType, '') <> '' 

-- BrandId
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Product', Upc, 'Brand', b.BrandName, NULL, ai.ExtraInfo, NULL FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo() ai 
	INNER JOIN Brand b ON b.BrandId = i.BrandId 
	WHERE ISNULL(b.BrandName, '') <> ''

-- BrandItemDescription
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Product', Upc, 'BrandItemDescription', BrandItemDescription, NULL, ai.ExtraInfo, NULL FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo() ai 
	WHERE ISNULL(i.BrandItemDescription, '') <> ''

-- ProductStatus
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Product', Upc, 'ProductStatus', lu.ProductStatusDescription, NULL, ai.ExtraInfo, NULL FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo() ai 
	INNER JOIN ProductStatus lu ON lu.ProductStatus = i.ProductStatus 
	WHERE ISNULL(lu.ProductStatus, '') <> ''

-- DepartmentId	
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Product', Upc, 'DepartmentId', CAST(i.DepartmentId AS VARCHAR) + '-' + lu.DepartmentName, NULL, ai.ExtraInfo, NULL FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo() ai 
 	INNER JOIN Department lu  ON lu.DepartmentId = i.DepartmentId
	WHERE ISNULL(i.DepartmentId, -1) <> -1 

-- SectionId	
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Product', Upc, 'SectionId', SectionId, NULL, ai.ExtraInfo, NULL FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo() ai 
	WHERE ISNULL(i.SectionId, -1) <> -1 

-- ProductSize
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Product', Upc, 'ProductSize', ProductSize, NULL, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo() ai 
	WHERE ISNULL(i.ProductSize, -1) <> -1 

-- ProductUom	
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Product', Upc, 'ProductUom', ProductUom, NULL, ai.ExtraInfo, NULL FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo() ai 
	WHERE ISNULL(i.ProductUom, '') <> '' 

-- ReceiveByWeight	
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Product', Upc, 'ReceiveByWeight', CASE i.ReceiveByWeight WHEN 1 THEN 'Yes' ELSE 'No' END, NULL, ai.ExtraInfo, NULL FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo() ai 
	WHERE ISNULL(i.ReceiveByWeight, '') <> '' 
*/

SET NOCOUNT OFF

END
";
            // With one context row, a multi-row INSERT into Product writes exactly one audit row
            // per new product, so the number of audit rows equals the number of inserted products.
            // SET NOCOUNT ON around the audit insert keeps its row-count message from reaching the
            // client that ran the original INSERT. SET NOCOUNT OFF restores those messages before
            // the trigger ends. Otherwise a caller counting affected rows from messages would see
            // the extra audit inserts.
            db.Execute(str);

            // Logs product updates field by field. INSERTED and DELETED are paired on Upc alone,
            // so an UPDATE that changes Upc itself finds no partner and writes nothing for that
            // row. Each block compares old and new values through ISNULL with a per-field default
            // and writes only when they differ. For example, ProductSize from NULL to 12 compares
            // -1 with 12 and is logged, while NULL to -1 compares -1 with -1 and is not. Type,
            // brand, status, department and section blocks inner join their lookup table on both
            // sides, so a row appears only when both the old and the new id match a lookup row.
            str = @"
CREATE TRIGGER [dbo].[au_Product]
   ON [dbo].[Product] 
   AFTER UPDATE
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON
DECLARE @now DATETIME
SET @now = GETDATE()

-- ProductType
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Product', i.Upc, 'ProductType', lu.ProductTypeDescription, lu2.ProductTypeDescription, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	INNER JOIN ProductType lu ON lu.ProductType = i.ProductType 
	INNER JOIN ProductType lu2 ON lu2.ProductType = d.ProductType 
	WHERE ISNULL(d.ProductType,'') <> ISNULL(i.ProductType,'')

-- BrandId
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Product', i.Upc, 'Brand', lu.BrandName, lu2.BrandName, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	INNER JOIN Brand lu ON lu.BrandId = i.BrandId 
	INNER JOIN Brand lu2 ON lu2.BrandId = d.BrandId 
	WHERE ISNULL(d.BrandId,0) <> ISNULL(i.BrandId,0)

-- BrandItemDescription
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Product', i.Upc, 'BrandItemDescription', i.BrandItemDescription, d.BrandItemDescription, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.BrandItemDescription,'') <> ISNULL(i.BrandItemDescription,'')

-- ProductStatus
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Product', i.Upc, 'ProductStatus', lu.ProductStatusDescription, lu2.ProductStatusDescription, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	INNER JOIN ProductStatus lu ON lu.ProductStatus = i.ProductStatus 
	INNER JOIN ProductStatus lu2 ON lu2.ProductStatus = d.ProductStatus 
	WHERE ISNULL(d.ProductStatus,'') <> ISNULL(i.ProductStatus,'')

-- StatusModifiedDate
--INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
--	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Product', i.Upc, 'StatusModifiedDate', i.StatusModifiedDate, d.StatusModifiedDate, ai.ExtraInfo, NULL 
--	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
--	INNER JOIN DELETED d ON d.Upc = i.Upc
--	WHERE ISNULL(d.StatusModifiedDate,'1900-01-01') <> ISNULL(i.StatusModifiedDate,'1900-01-01')

-- ProductAvailableDate
--INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
--	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Product', i.Upc, 'ProductAvailableDate', i.ProductAvailableDate, d.ProductAvailableDate, ai.ExtraInfo, NULL 
--	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
--	INNER JOIN DELETED d ON d.Upc = i.Upc
--	WHERE ISNULL(d.ProductAvailableDate,'1900-01-01') <> ISNULL(i.ProductAvailableDate,'1900-01-01')

-- DepartmentId
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Product', i.Upc, 'Department', CAST(i.DepartmentId AS VARCHAR) + '-' + lu.DepartmentName, CAST(d.DepartmentId AS VARCHAR)+ '-' + lu2.DepartmentName, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	INNER JOIN Department lu ON lu.DepartmentId = i.DepartmentId 
	INNER JOIN Department lu2 ON lu2.DepartmentId = d.DepartmentId 
	WHERE ISNULL(d.DepartmentId,-1) <> ISNULL(i.DepartmentId,-1)

-- SectionId
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Product', i.Upc, 'SectionId', CAST(i.SectionId AS VARCHAR) + '-' + lu.CategoryClassDesc, CASt(d.SectionId AS VARCHAR) + '-' + lu2.CategoryClassDesc, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	INNER JOIN CategoryClass lu ON lu.CategoryClassId = i.SectionId
	INNER JOIN CategoryClass lu2 ON lu2.CategoryClassId = d.SectionId
	WHERE ISNULL(d.SectionId,-1) <> ISNULL(i.SectionId,-1)

-- ProductSize
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Product', i.Upc, 'ProductSize', i.ProductSize, d.ProductSize, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.ProductSize,-1) <> ISNULL(i.ProductSize,-1)

-- ProductUom
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Product', i.Upc, 'ProductUom', i.ProductUom, d.ProductUom, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.ProductUom,'') <> ISNULL(i.ProductUom,'')

-- CreateDate

-- ReceiveByWeight
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Product', i.Upc, 'ReceiveByWeight', CASE i.ReceiveByWeight WHEN 1 THEN 'Yes' ELSE 'No' END, CASE d.ReceiveByWeight WHEN 1 THEN 'Yes' ELSE 'No' END, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.ReceiveByWeight,0) <> ISNULL(i.ReceiveByWeight,0)

-- NewItemReviewDate
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Product', i.Upc, 'NewItemReviewDate', i.NewItemReviewDate, d.NewItemReviewDate, ai.ExtraInfo, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc
	WHERE ISNULL(d.NewItemReviewDate,'1900-01-01') <> ISNULL(i.NewItemReviewDate,'1900-01-01')

SET NOCOUNT OFF

END
";
            // Department and section values are built as the id, a hyphen and the lookup name, so
            // department 12 named Dairy is written as '12-Dairy'. Some FieldName texts differ from
            // the column names: BrandId is logged as 'Brand' and DepartmentId as 'Department'.
            // ReceiveByWeight is written as 'Yes' only for 1 and 'No' for anything else, including
            // NULL, while its change test reads NULL as 0. So NULL to 0 is silent, and NULL to 1
            // writes NewValue 'Yes' with OldValue 'No'. The StatusModifiedDate and
            // ProductAvailableDate lines start with -- and never run.
            db.Execute(str);

            // Logs each new ProductPrice row as six 'Insert' rows in category 'Price', one per
            // field from Price through DealPrice, each carrying the row's own StoreId. Every block
            // filters on PriceType <> 'C'. A NULL PriceType also fails that test, because
            // comparing NULL yields unknown, so such rows are not logged either. Price and
            // DealPrice go through CONVERT(VARCHAR, ...) before being stored as text.
            // IsCustomPriced is 'Yes' when DealType is 'C' and 'No' otherwise, including NULL.
            // Other fields are logged even when NULL, giving a NULL NewValue. The PriceMult
            // heading has no statement under it.
            str = @"
CREATE TRIGGER [dbo].[ai_ProductPrice]
   ON [dbo].[ProductPrice] 
   AFTER INSERT
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON

DECLARE @now DATETIME
SET @now = GETDATE()

-- Price
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Price', i.Upc, 'Price', CONVERT(VARCHAR, i.Price), NULL, ai.ExtraInfo, i.StoreId
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	WHERE i.PriceType <> 'C'

-- PriceMethod
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Price', i.Upc, 'PriceMethod', i.PriceMethod, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	WHERE i.PriceType <> 'C'

-- MultiPriceGroup
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Price', i.Upc, 'MultiPriceGroup', i.MultiPriceGroup, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	WHERE i.PriceType <> 'C'

-- DealType (IsCustomPriced)
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Price', i.Upc, 'IsCustomPriced', CASE i.DealType WHEN 'C' THEN 'Yes' ELSE 'No' END, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	WHERE i.PriceType <> 'C'

-- DealQty
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Price', i.Upc, 'DealQty', i.DealQty, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	WHERE i.PriceType <> 'C'

-- DealPrice
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Price', i.Upc, 'DealPrice', CONVERT(VARCHAR, i.DealPrice), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	WHERE i.PriceType <> 'C'

-- PriceMult

SET NOCOUNT OFF

END
";
            // The PriceType filter is repeated in each of the six statements, and each statement
            // reads the same INSERTED rows, so a new price row either appears in all six blocks or
            // in none. Inserting one row of type 'C' and one of another type in the same statement
            // logs only the second: six audit rows with one context row. The StoreId written is
            // taken from each inserted row, so rows for different stores stay apart in
            // ProductAudit.
            db.Execute(str);

            // Old and new rows are paired on Upc and StoreId, so each store row is compared only
            // with its own old values. Rows whose new PriceType is
            // 'C' are skipped in every block, so moving a row to or from type 'C' is not audited
            // in the same way in both directions. NULL is compared as -1 for numbers and '' for
            // strings. For example, a Price change from NULL to -1 writes nothing.
            str = @"
CREATE TRIGGER [dbo].[au_ProductPrice]
   ON [dbo].[ProductPrice] 
   AFTER UPDATE
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON

DECLARE @now DATETIME
SET @now = GETDATE()

-- Price
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Price', i.Upc, 'Price', CONVERT(VARCHAR, i.Price), CONVERT(VARCHAR, d.Price), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.Price,-1) <> ISNULL(i.Price,-1) AND i.PriceType <> 'C'

-- PriceMethod
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Price', i.Upc, 'PriceMethod', i.PriceMethod, d.PriceMethod, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.PriceMethod,'') <> ISNULL(i.PriceMethod,'') AND i.PriceType <> 'C'

-- MultiPriceGroup
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Price', i.Upc, 'MultiPriceGroup', i.MultiPriceGroup, d.MultiPriceGroup, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.MultiPriceGroup,-1) <> ISNULL(i.MultiPriceGroup,-1) AND i.PriceType <> 'C'

-- DealType (IsCustomPriced)
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Price', i.Upc, 'IsCustomPriced', CASE i.DealType WHEN 'C' THEN 'Yes' ELSE 'No' END, CASE d.DealType WHEN 'C' THEN 'Yes' ELSE 'No' END, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.DealType,'') <> ISNULL(i.DealType,'') AND i.PriceType <> 'C'

-- DealQty
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Price', i.Upc, 'DealQty', i.DealQty, d.DealQty, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.DealQty,-1) <> ISNULL(i.DealQty,-1) AND i.PriceType <> 'C'

-- DealPrice
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Price', i.Upc, 'DealPrice', CONVERT(VARCHAR, i.DealPrice), CONVERT(VARCHAR, d.DealPrice), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.DealPrice,-1) <> ISNULL(i.DealPrice,-1) AND i.PriceType <> 'C'

-- PriceMult

SET NOCOUNT OFF

END
";
            // A row whose new PriceType is NULL also fails the <> 'C' test and is skipped; the old
            // PriceType is never looked at. The IsCustomPriced block compares raw DealType values
            // but writes mapped text. A change from 'X' to 'Y' therefore still writes a row, even
            // though both sides read 'No'. Price and DealPrice are converted to VARCHAR on both
            // sides. One UPDATE that changes Price and DealQty on a single store row writes two
            // audit rows with the same context values. An UPDATE that leaves every audited field
            // equal writes none.
            db.Execute(str);

            // Logs each new ProductStore row as one 'Insert' row per listed field, in category
            // 'Pos', with the row's StoreId and a NULL OldValue. No block has a WHERE clause.
            // Fields that are NULL are still written, with a NULL NewValue, and with one context
            // row every inserted store row produces one audit row per block. FoodStamp,
            // TradingStamp, WIC, the six Tax columns, POSValid, QhpQualifiedHealthcareItem,
            // RxPrescriptionItem and WicCvv pass through dbo.fn_FormatBitForAudit. InventoryCost
            // is converted to VARCHAR. The remaining fields are inserted as they are, leaving any
            // conversion to the NewValue column.
            str = @"
CREATE TRIGGER [dbo].[ai_ProductStore]
   ON [dbo].[ProductStore] 
   AFTER INSERT
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON

DECLARE @now DATETIME
SET @now = GETDATE()

-- MarkUpId (not used)

-- DepositUPC
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'DepositUPC', i.DepositUPC, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- CouponUPC
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponUPC', i.CouponUPC, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- QtyOnHand
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QtyOnHand', i.QtyOnHand, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- QtyOnOrder
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QtyOnOrder', i.QtyOnOrder, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- ReportingCode
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ReportingCode', i.ReportingCode, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- InventoryCost
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'InventoryCost', CONVERT(VARCHAR, i.InventoryCost), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- FoodStamp
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'FoodStamp', dbo.fn_FormatBitForAudit(i.FoodStamp), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- TradingStamp
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TradingStamp', dbo.fn_FormatBitForAudit(i.TradingStamp), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- WIC
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'WIC', dbo.fn_FormatBitForAudit(i.WIC), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- TaxA
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxA', dbo.fn_FormatBitForAudit(i.TaxA), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- TaxB
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxB', dbo.fn_FormatBitForAudit(i.TaxB), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- TaxC
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxC', dbo.fn_FormatBitForAudit(i.TaxC), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- TaxD
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxD', dbo.fn_FormatBitForAudit(i.TaxD), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- TaxE
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxE', dbo.fn_FormatBitForAudit(i.TaxE), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- TaxF
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxF', dbo.fn_FormatBitForAudit(i.TaxF), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- LabelSize
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'LabelSize', i.LabelSize, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- POSValid
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'POSValid', dbo.fn_FormatBitForAudit(i.POSValid), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- LabelRequestDate
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'LabelRequestDate', i.LabelRequestDate, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- SignRequestDate
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'SignRequestDate', i.SignRequestDate, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- QhpQualifiedHealthcareItem
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QhpQualifiedHealthcareItem', dbo.fn_FormatBitForAudit(i.QhpQualifiedHealthcareItem), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- RxPrescriptionItem
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'RxPrescriptionItem', dbo.fn_FormatBitForAudit(i.RxPrescriptionItem), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- WicCvv
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'WicCvv', dbo.fn_FormatBitForAudit(i.WicCvv), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- NewItemReviewDate
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'NewItemReviewDate', i.NewItemReviewDate, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- LabelRequestUser
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'LabelRequestUser', i.LabelRequestUser, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- SignRequestUser
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'SignRequestUser', i.SignRequestUser, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

SET NOCOUNT OFF

END
";
            // MarkUpId has only a heading line inside the SQL and no statement, so it is logged
            // neither here nor in the update trigger. Inserting rows for many stores at once, such
            // as one Upc in 20 stores, writes twenty audit rows per block. They all share the same
            // context values and the same @now argument, and differ only in StoreId and the field
            // values. The audit mode check runs once per firing, so either every block runs for a
            // statement or none does.
            db.Execute(str);

            // Logs ProductStore updates per field, pairing INSERTED and DELETED on Upc and
            // StoreId, so each store row is compared only with its own earlier state. Changing
            // either key column leaves that row unpaired and unlogged. NULL defaults depend on the
            // field: '' for the UPC, code, label, date and user columns, -1 for QtyOnHand,
            // QtyOnOrder and InventoryCost, and 0 for the columns formatted by
            // dbo.fn_FormatBitForAudit. So QtyOnHand from NULL to 0 is logged (-1 against 0),
            // while FoodStamp from NULL to 0 is not (0 against 0).
            str = @"
CREATE TRIGGER [dbo].[au_ProductStore]
   ON [dbo].[ProductStore] 
   AFTER UPDATE
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON

DECLARE @now DateTime
SET @now = GETDATE()

-- MarkUpId (not used)

-- DepositUPC
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'DepositUPC', i.DepositUPC, d.DepositUPC, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.DepositUPC,'') <> ISNULL(i.DepositUPC,'') 

-- CouponUPC
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponUPC', i.CouponUPC, d.CouponUPC, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.CouponUPC,'') <> ISNULL(i.CouponUPC,'') 

-- QtyOnHand
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QtyOnHand', i.QtyOnHand, d.QtyOnHand, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.QtyOnHand,-1) <> ISNULL(i.QtyOnHand,-1) 

-- QtyOnOrder
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QtyOnOrder', i.QtyOnOrder, d.QtyOnOrder, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.QtyOnOrder,-1) <> ISNULL(i.QtyOnOrder,-1) 

-- ReportingCode
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ReportingCode', i.ReportingCode, d.ReportingCode, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.ReportingCode,'') <> ISNULL(i.ReportingCode,'') 

-- InventoryCost
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'InventoryCost', CONVERT(VARCHAR, i.InventoryCost), CONVERT(VARCHAR, d.InventoryCost), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.InventoryCost,-1) <> ISNULL(i.InventoryCost,-1) 

-- FoodStamp
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'FoodStamp', dbo.fn_FormatBitForAudit(i.FoodStamp), dbo.fn_FormatBitForAudit(d.FoodStamp), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.FoodStamp,0) <> ISNULL(i.FoodStamp,0) 

-- TradingStamp
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TradingStamp', dbo.fn_FormatBitForAudit(i.TradingStamp), dbo.fn_FormatBitForAudit(d.TradingStamp), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TradingStamp,0) <> ISNULL(i.TradingStamp,0) 

-- WIC
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'WIC', dbo.fn_FormatBitForAudit(i.WIC), dbo.fn_FormatBitForAudit(d.WIC), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.WIC,0) <> ISNULL(i.WIC,0) 

-- TaxA
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxA', dbo.fn_FormatBitForAudit(i.TaxA), dbo.fn_FormatBitForAudit(d.TaxA), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TaxA,0) <> ISNULL(i.TaxA,0) 

-- TaxB
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxB', dbo.fn_FormatBitForAudit(i.TaxB), dbo.fn_FormatBitForAudit(d.TaxB), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TaxB,0) <> ISNULL(i.TaxB,0) 

-- TaxC
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxC', dbo.fn_FormatBitForAudit(i.TaxC), dbo.fn_FormatBitForAudit(d.TaxC), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TaxC,0) <> ISNULL(i.TaxC,0) 

-- TaxD
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxD', dbo.fn_FormatBitForAudit(i.TaxD), dbo.fn_FormatBitForAudit(d.TaxD), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TaxD,0) <> ISNULL(i.TaxD,0) 

-- TaxE
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxE', dbo.fn_FormatBitForAudit(i.TaxE), dbo.fn_FormatBitForAudit(d.TaxE), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TaxE,0) <> ISNULL(i.TaxE,0) 

-- TaxF
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TaxF', dbo.fn_FormatBitForAudit(i.TaxF), dbo.fn_FormatBitForAudit(d.TaxF), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TaxF,0) <> ISNULL(i.TaxF,0) 

-- LabelSize
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'LabelSize', i.LabelSize, d.LabelSize, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.LabelSize,'') <> ISNULL(i.LabelSize,'') 

-- POSValid
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'POSValid', dbo.fn_FormatBitForAudit(i.POSValid), dbo.fn_FormatBitForAudit(d.POSValid), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.POSValid,0) <> ISNULL(i.POSValid,0) 

-- LabelRequestDate
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'LabelRequestDate', i.LabelRequestDate, d.LabelRequestDate, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.LabelRequestDate,'') <> ISNULL(i.LabelRequestDate,'') 

-- SignRequestDate
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'SignRequestDate', i.SignRequestDate, d.SignRequestDate, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.SignRequestDate,'') <> ISNULL(i.SignRequestDate,'') 

-- QhpQualifiedHealthcareItem
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QhpQualifiedHealthcareItem', dbo.fn_FormatBitForAudit(i.QhpQualifiedHealthcareItem), dbo.fn_FormatBitForAudit(d.QhpQualifiedHealthcareItem), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.QhpQualifiedHealthcareItem,0) <> ISNULL(i.QhpQualifiedHealthcareItem,0) 

-- RxPrescriptionItem
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'RxPrescriptionItem', dbo.fn_FormatBitForAudit(i.RxPrescriptionItem), dbo.fn_FormatBitForAudit(d.RxPrescriptionItem), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.RxPrescriptionItem,0) <> ISNULL(i.RxPrescriptionItem,0) 

-- WicCvv
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'WicCvv', dbo.fn_FormatBitForAudit(i.WicCvv), dbo.fn_FormatBitForAudit(d.WicCvv), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.WicCvv,0) <> ISNULL(i.WicCvv,0) 

-- NewItemReviewDate
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'NewItemReviewDate', i.NewItemReviewDate, d.NewItemReviewDate, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.NewItemReviewDate,'') <> ISNULL(i.NewItemReviewDate,'') 

-- LabelRequestUser
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'LabelRequestUser', i.LabelRequestUser, d.LabelRequestUser, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.LabelRequestUser,'') <> ISNULL(i.LabelRequestUser,'') 

-- SignRequestUser
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'SignRequestUser', i.SignRequestUser, d.SignRequestUser, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.SignRequestUser,'') <> ISNULL(i.SignRequestUser,'') 

SET NOCOUNT OFF

END
";
            // The formatted blocks test the raw columns with a NULL default of 0 and format only
            // the values they write. A NULL-to-0 change is filtered out before any formatting
            // happens, and both NewValue and OldValue come from dbo.fn_FormatBitForAudit when a
            // row is written. An UPDATE that rewrites a store row with identical values writes
            // nothing. One that changes both QtyOnHand and TaxA on the same row writes two rows
            // with the same context, each with its own FieldName.
            db.Execute(str);

            // Logs each new Register4680 row as one 'Insert' row per listed field, in category
            // 'Pos', with the row's StoreId and a NULL OldValue. No block filters, so NULL fields
            // are logged with a NULL NewValue. POSDescription, CouponFamilyCurrent,
            // CouponFamilyPrevious, UserData1, UserData2 and LinkCode are written as they are.
            // Every other field passes through dbo.fn_FormatBitForAudit before being stored.
            // Several select lists name columns without the i. prefix, so they are read from the
            // INSERTED row of that statement.
            str = @"
CREATE TRIGGER [dbo].[ai_Register4680]
   ON [dbo].[Register4680] 
   AFTER INSERT
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON

DECLARE @now DATETIME
SET @now = GETDATE()

-- POSDescription
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'POSDescription', i.POSDescription, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- Advertized
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Advertized', dbo.fn_FormatBitForAudit(i.Advertized), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- KeepItemMovement
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'KeepItemMovement', dbo.fn_FormatBitForAudit(KeepItemMovement), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- PriceRequired
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'PriceRequired', dbo.fn_FormatBitForAudit(PriceRequired), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- WeightPriceRequired
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'WeightPriceRequired', dbo.fn_FormatBitForAudit(WeightPriceRequired), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- CouponFamilyCurrent
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponFamilyCurrent', i.CouponFamilyCurrent, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- CouponFamilyPrevious
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponFamilyPrevious', i.CouponFamilyPrevious, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- Discountable
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Discountable', dbo.fn_FormatBitForAudit(Discountable), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- CouponMultiple
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponMultiple', dbo.fn_FormatBitForAudit(CouponMultiple), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- ExceptLogItemSale
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ExceptLogItemSale', dbo.fn_FormatBitForAudit(ExceptLogItemSale), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- QtyAllowed
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QtyAllowed', dbo.fn_FormatBitForAudit(QtyAllowed), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- QtyRequired
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QtyRequired', dbo.fn_FormatBitForAudit(QtyRequired), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- AuthSale
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'AuthSale', dbo.fn_FormatBitForAudit(AuthSale), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- RestrictSaleHours
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'RestrictSaleHours', dbo.fn_FormatBitForAudit(RestrictSaleHours), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- TerminalItemRecord
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TerminalItemRecord', dbo.fn_FormatBitForAudit(TerminalItemRecord), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- AllowPrint
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'AllowPrint', dbo.fn_FormatBitForAudit(AllowPrint), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- User1
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User1', dbo.fn_FormatBitForAudit(User1), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- User2
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User2', dbo.fn_FormatBitForAudit(User2), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- User3
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User3', dbo.fn_FormatBitForAudit(User3), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- User4
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User4', dbo.fn_FormatBitForAudit(User4), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- UserData1
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'UserData1', i.UserData1, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- UserData2
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'UserData2', i.UserData2, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- ApplyPoints
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ApplyPoints', dbo.fn_FormatBitForAudit(ApplyPoints), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- LinkCode
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'LinkCode', i.LinkCode, NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

-- ItemLinkToDeposit
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Insert', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ItemLinkToDeposit', dbo.fn_FormatBitForAudit(ItemLinkToDeposit), NULL, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 

SET NOCOUNT OFF

END
";
            // With one context row, a multi-row INSERT into Register4680 writes one audit row per
            // block for every inserted row, all stamped through the same @now. A statement that
            // inserts nothing still fires the trigger. Each SELECT then reads an empty INSERTED
            // and writes nothing. When audit mode is 0, the trigger returns before any block, so
            // no Register4680 insert of that statement is recorded.
            db.Execute(str);

            // Logs Register4680 updates per field, pairing INSERTED and DELETED on Upc and
            // StoreId. POSDescription uses '' as its NULL default, and all other fields use 0.
            // That includes the coupon family fields, UserData1, UserData2 and LinkCode, which are
            // written without formatting. So CouponFamilyCurrent from NULL to 0 writes nothing,
            // while NULL to 5 compares 0 with 5 and writes NewValue 5 with a NULL OldValue.
            // Changing Upc or StoreId leaves the row unpaired, so nothing is logged for it.
            str = @"
CREATE TRIGGER [dbo].[au_Register4680]
   ON [dbo].[Register4680] 
   AFTER UPDATE
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON

DECLARE @now DATETIME
SET @now = GETDATE()

-- POSDescription
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'POSDescription', i.POSDescription, d.POSDescription, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.POSDescription,'') <> ISNULL(i.POSDescription,'')

-- Advertized
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Advertized', dbo.fn_FormatBitForAudit(i.Advertized), dbo.fn_FormatBitForAudit(d.Advertized), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.Advertized,0) <> ISNULL(i.Advertized,0)

-- KeepItemMovement
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'KeepItemMovement', dbo.fn_FormatBitForAudit(i.KeepItemMovement), dbo.fn_FormatBitForAudit(d.KeepItemMovement), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.KeepItemMovement,0) <> ISNULL(i.KeepItemMovement,0)

-- PriceRequired
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'PriceRequired', dbo.fn_FormatBitForAudit(i.PriceRequired), dbo.fn_FormatBitForAudit(d.PriceRequired), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.PriceRequired,0) <> ISNULL(i.PriceRequired,0)

-- WeightPriceRequired
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'WeightPriceRequired', dbo.fn_FormatBitForAudit(i.WeightPriceRequired), dbo.fn_FormatBitForAudit(d.WeightPriceRequired), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.WeightPriceRequired,0) <> ISNULL(i.WeightPriceRequired,0)

-- CouponFamilyCurrent
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponFamilyCurrent', i.CouponFamilyCurrent, d.CouponFamilyCurrent, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.CouponFamilyCurrent,0) <> ISNULL(i.CouponFamilyCurrent,0)

-- CouponFamilyPrevious
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponFamilyPrevious', i.CouponFamilyPrevious, d.CouponFamilyPrevious, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.CouponFamilyPrevious,0) <> ISNULL(i.CouponFamilyPrevious,0)

-- Discountable
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'Discountable', dbo.fn_FormatBitForAudit(i.Discountable), dbo.fn_FormatBitForAudit(d.Discountable), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.Discountable,0) <> ISNULL(i.Discountable,0)

-- CouponMultiple
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'CouponMultiple', dbo.fn_FormatBitForAudit(i.CouponMultiple), dbo.fn_FormatBitForAudit(d.CouponMultiple), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.CouponMultiple,0) <> ISNULL(i.CouponMultiple,0)

-- ExceptLogItemSale
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ExceptLogItemSale', dbo.fn_FormatBitForAudit(i.ExceptLogItemSale), dbo.fn_FormatBitForAudit(d.ExceptLogItemSale), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.ExceptLogItemSale,0) <> ISNULL(i.ExceptLogItemSale,0)

-- QtyAllowed
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QtyAllowed', dbo.fn_FormatBitForAudit(i.QtyAllowed), dbo.fn_FormatBitForAudit(d.QtyAllowed), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.QtyAllowed,0) <> ISNULL(i.QtyAllowed,0)

-- QtyRequired
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'QtyRequired', dbo.fn_FormatBitForAudit(i.QtyRequired), dbo.fn_FormatBitForAudit(d.QtyRequired), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.QtyRequired,0) <> ISNULL(i.QtyRequired,0)

-- AuthSale
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'AuthSale', dbo.fn_FormatBitForAudit(i.AuthSale), dbo.fn_FormatBitForAudit(d.AuthSale), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.AuthSale,0) <> ISNULL(i.AuthSale,0)

-- RestrictSaleHours
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'RestrictSaleHours', dbo.fn_FormatBitForAudit(i.RestrictSaleHours), dbo.fn_FormatBitForAudit(d.RestrictSaleHours), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.RestrictSaleHours,0) <> ISNULL(i.RestrictSaleHours,0)

-- TerminalItemRecord
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'TerminalItemRecord', dbo.fn_FormatBitForAudit(i.TerminalItemRecord), dbo.fn_FormatBitForAudit(d.TerminalItemRecord), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.TerminalItemRecord,0) <> ISNULL(i.TerminalItemRecord,0)

-- AllowPrint
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'AllowPrint', dbo.fn_FormatBitForAudit(i.AllowPrint), dbo.fn_FormatBitForAudit(d.AllowPrint), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.AllowPrint,0) <> ISNULL(i.AllowPrint,0)

-- User1
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User1', dbo.fn_FormatBitForAudit(i.User1), dbo.fn_FormatBitForAudit(d.User1), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.User1,0) <> ISNULL(i.User1,0)

-- User2
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User2', dbo.fn_FormatBitForAudit(i.User2), dbo.fn_FormatBitForAudit(d.User2), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.User2,0) <> ISNULL(i.User2,0)

-- User3
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User3', dbo.fn_FormatBitForAudit(i.User3), dbo.fn_FormatBitForAudit(d.User3), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.User3,0) <> ISNULL(i.User3,0)

-- User4
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'User4', dbo.fn_FormatBitForAudit(i.User4), dbo.fn_FormatBitForAudit(d.User4), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.User4,0) <> ISNULL(i.User4,0)

-- UserData1
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'UserData1', i.UserData1, d.UserData1, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.UserData1,0) <> ISNULL(i.UserData1,0)

-- UserData2
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'UserData2', i.UserData2, d.UserData2, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.UserData2,0) <> ISNULL(i.UserData2,0)

-- ApplyPoints
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ApplyPoints', dbo.fn_FormatBitForAudit(i.ApplyPoints), dbo.fn_FormatBitForAudit(d.ApplyPoints), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.ApplyPoints,0) <> ISNULL(i.ApplyPoints,0)

-- LinkCode
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'LinkCode', i.LinkCode, d.LinkCode, ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.LinkCode,0) <> ISNULL(i.LinkCode,0)

-- ItemLinkToDeposit
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Pos', i.Upc, 'ItemLinkToDeposit', dbo.fn_FormatBitForAudit(i.ItemLinkToDeposit), dbo.fn_FormatBitForAudit(d.ItemLinkToDeposit), ai.ExtraInfo, i.StoreId 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.StoreId = i.StoreId
	WHERE ISNULL(d.ItemLinkToDeposit,0) <> ISNULL(i.ItemLinkToDeposit,0)

SET NOCOUNT OFF

END
";
            // Every block reads the same INSERTED/DELETED join independently. An UPDATE that flips
            // three formatted fields on one store row writes three audit rows, each with its own
            // FieldName and both values formatted by dbo.fn_FormatBitForAudit. An UPDATE over ten
            // store rows where only AuthSale changes on four of them writes four rows.
            db.Execute(str);

            // Logs the removal of a product-supplier link as one 'Delete' row per deleted link, in
            // category 'Supplier'. FieldName, NewValue, OldValue and StoreId are all NULL. The
            // detail goes into ExtraInfo as 'Unassigned ' followed by the supplier id, a hyphen
            // and the supplier name, so supplier S01 named Bakery gives 'Unassigned S01-Bakery'.
            // The inner join to Supplier means a deleted link whose SupplierId has no Supplier row
            // writes nothing. The Upc comes from the deleted link.
            str = @"
CREATE TRIGGER [dbo].[ad_SupplierProduct]
   ON  [dbo].[SupplierProduct]
   AFTER DELETE
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON

DECLARE @now DATETIME
SET @now = GETDATE()

INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime , 'Delete', ai.UserName, ai.AuditSource, 'Supplier', Upc, NULL, NULL, NULL, 'Unassigned ' + lu.SupplierId + '-' + lu.SupplierName, NULL
	FROM DELETED d CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN Supplier lu ON lu.SupplierId = d.SupplierId

SET NOCOUNT OFF

END
";
            // ExtraInfo is built with +. Under the default CONCAT_NULL_YIELDS_NULL setting, a NULL
            // SupplierName makes the whole text NULL, while the audit row itself is still written.
            // The Supplier lookup runs after the SupplierProduct row is gone, but it reads
            // Supplier, so the name is still found as long as the supplier row exists.
            db.Execute(str);

            // Logs new product-supplier links as one 'Insert' row per inserted SupplierProduct
            // row. ExtraInfo holds 'Assigned ' plus the supplier id, a hyphen and the name, and
            // there are no field values and no StoreId. Only the assignment itself is recorded.
            // Costs, package size and the other fields of the new link are not logged until a
            // later UPDATE changes them and au_SupplierProduct picks them up.
            str = @"
CREATE TRIGGER [dbo].[ai_SupplierProduct]
   ON  [dbo].[SupplierProduct]
   AFTER INSERT
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON

DECLARE @now DATETIME
SET @now = GETDATE()

INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime , 'Insert', ai.UserName, ai.AuditSource, 'Supplier', Upc, NULL, NULL, NULL, 'Assigned ' + lu.SupplierId + '-' + lu.SupplierName, NULL
	FROM inserted i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN Supplier lu ON lu.SupplierId = i.SupplierId

SET NOCOUNT OFF

END
";
            // Rows are matched to Supplier on SupplierId through an inner join, so an insert that
            // names a SupplierId missing from Supplier produces no audit row. Inserting the same
            // Upc for two suppliers in one statement writes two rows, one per supplier text. The
            // lower-case inserted alias refers to the same pseudo-table as INSERTED.
            db.Execute(str);

            // Logs SupplierProduct updates per field, pairing INSERTED and DELETED on Upc and
            // SupplierId. Every row carries the supplier id and name in ExtraInfo and a NULL
            // StoreId. NULL defaults are '' for ContainerUpc, CaseUpc and SupplierSku, and 0 for
            // the other compared fields apart from SMI, which also uses ''. So ProductCost from
            // NULL to 0 writes nothing, while NULL to 2.50 writes the VARCHAR text of 2.50 with a
            // NULL OldValue. Moving a link to another supplier changes SupplierId, so the pair no
            // longer joins and nothing is logged.
            str = @"
CREATE TRIGGER [dbo].[au_SupplierProduct]
   ON [dbo].[SupplierProduct] 
   AFTER UPDATE
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON

DECLARE @now DATETIME
SET @now = GETDATE()

-- ProductCost
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'ProductCost', CONVERT(VARCHAR, i.ProductCost), CONVERT(VARCHAR, d.ProductCost), i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.ProductCost,0) <> ISNULL(i.ProductCost,0)

-- PackageSize
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'PackageSize', i.PackageSize, d.PackageSize, i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.PackageSize,0) <> ISNULL(i.PackageSize,0)

-- ContainerCost
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'ContainerCost', CONVERT(VARCHAR, i.ContainerCost), CONVERT(VARCHAR, d.ContainerCost), i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.ContainerCost,0) <> ISNULL(i.ContainerCost,0)

-- ContainerUpc
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'ContainerUpc', i.ContainerUpc, d.ContainerUpc, i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.ContainerUpc,'') <> ISNULL(i.ContainerUpc,'')

-- CaseUpc
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'CaseUpc', i.CaseUpc, d.CaseUpc, i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.CaseUpc,'') <> ISNULL(i.CaseUpc,'')

-- SupplierSku
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'SupplierSku', i.SupplierSku, d.SupplierSku, i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.SupplierSku,'') <> ISNULL(i.SupplierSku,'')

-- Msrp
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'Msrp', CONVERT(VARCHAR, i.Msrp), CONVERT(VARCHAR, d.Msrp), i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.Msrp,0) <> ISNULL(i.Msrp,0)

-- PackMsrp
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'PackMsrp', CONVERT(VARCHAR, i.PackMsrp), CONVERT(VARCHAR, d.PackMsrp), i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.PackMsrp,0) <> ISNULL(i.PackMsrp,0)

-- PackMsrpQty
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'PackMsrpQty', i.PackMsrpQty, d.PackMsrpQty, i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.PackMsrpQty,0) <> ISNULL(i.PackMsrpQty,0)

-- MarkupId
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'Split Charge', CONVERT(VARCHAR, lu.MarkupAmount), CONVERT(VARCHAR, lu2.MarkupAmount), i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	LEFT OUTER JOIN ProductMarkup lu ON lu.MarkupId = i.MarkupId 
	LEFT OUTER JOIN ProductMarkup lu2 ON lu2.MarkupId = d.MarkupId 
	WHERE ISNULL(d.MarkupId,0) <> ISNULL(i.MarkupId,0)

-- CaseWeight
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'CaseWeight', i.CaseWeight, d.CaseWeight, i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.CaseWeight,0) <> ISNULL(i.CaseWeight,0)

-- SMI
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'SMI', i.SMI, d.SMI, i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.SMI,'') <> ISNULL(i.SMI,'')

-- ShipType
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'ShipType', i.ShipType, d.ShipType, i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.ShipType,0) <> ISNULL(i.ShipType,0)

-- IsAuthorizedForReceiving
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'IsAuthorizedForReceiving', dbo.fn_FormatBitForAudit(i.IsAuthorizedForReceiving), dbo.fn_FormatBitForAudit(d.IsAuthorizedForReceiving), i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.IsAuthorizedForReceiving,0) <> ISNULL(i.IsAuthorizedForReceiving,0)

-- IsAuthorizedForOrdering
INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime, 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, 'IsAuthorizedForOrdering', dbo.fn_FormatBitForAudit(i.IsAuthorizedForOrdering), dbo.fn_FormatBitForAudit(d.IsAuthorizedForOrdering), i.SupplierId + '-' + supp.SupplierName, NULL 
	FROM INSERTED i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN DELETED d ON d.Upc = i.Upc AND d.SupplierId = i.SupplierId
	INNER JOIN Supplier supp ON supp.SupplierId = i.SupplierId
	WHERE ISNULL(d.IsAuthorizedForOrdering,0) <> ISNULL(i.IsAuthorizedForOrdering,0)

SET NOCOUNT OFF

END
";
            // MarkupId is the one block using LEFT OUTER JOINs. The comparison runs on the raw ids
            // with 0 as the NULL default, and each side's MarkupAmount is looked up separately.
            // Changing from no markup to markup 3 therefore still writes a row, with a NULL
            // OldValue. That block's FieldName is 'Split Charge', not the column name. Every block
            // in this trigger still needs a Supplier row through the inner join on i.SupplierId,
            // or it writes nothing.
            db.Execute(str);

            ////////////////////////////////////////////////////////////////////////////////////////////////////
            // MultiStoreSupplier Triggers
            ////////////////////////////////////////////////////////////////////////////////////////////////////
            str = @"
CREATE TRIGGER [dbo].[ai_MultiStoreSupplier]
   ON  [dbo].[MultiStoreSupplier]
   AFTER INSERT
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON

DECLARE @now DATETIME
SET @now = GETDATE()

INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime , 'Insert', ai.UserName, ai.AuditSource, 'Supplier', Upc, NULL, NULL, NULL, 'Set Primary: ' + lu.SupplierId + '-' + lu.SupplierName, i.StoreId
	FROM inserted i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN Supplier lu ON lu.SupplierId = i.SupplierId
	WHERE i.IsPrimarySupplier = 1

SET NOCOUNT OFF

END
";
            // Logs inserted MultiStoreSupplier rows only when IsPrimarySupplier is 1. Each one
            // becomes an 'Insert' row in category 'Supplier' with ExtraInfo 'Set Primary: ' plus
            // the supplier id, a hyphen and the name, and with the row's StoreId. Rows inserted
            // with the flag 0 or NULL are not logged, and neither are rows whose SupplierId has no
            // Supplier match. Inserting the same product for three stores with the flag set writes
            // three rows, one per StoreId.
            db.Execute(str);

            str = @"
CREATE TRIGGER [dbo].[au_MultiStoreSupplier]
   ON  [dbo].[MultiStoreSupplier]
   AFTER UPDATE
AS 
BEGIN

IF dbo.fn_GetAuditMode() = 0 BEGIN
	RETURN
END

SET NOCOUNT ON

DECLARE @now DATETIME
SET @now = GETDATE()

INSERT ProductAudit (audit_time, audit_type, [user_name], [Source], [Category], Upc, FieldName, NewValue, OldValue, ExtraInfo, StoreId) 
	SELECT ai.AuditTime , 'Update', ai.UserName, ai.AuditSource, 'Supplier', i.Upc, NULL, NULL, NULL, 'Set Primary: ' + lu.SupplierId + '-' + lu.SupplierName, i.StoreId
	FROM inserted i CROSS JOIN dbo.fn_GetContextInfo(@now) ai 
	INNER JOIN deleted d ON d.UPC = i.UPC AND d.SupplierId = i.SupplierId AND d.StoreId = i.StoreId
	INNER JOIN Supplier lu ON lu.SupplierId = i.SupplierId
	WHERE ISNULL(i.IsPrimarySupplier, 0) <> ISNULL(d.IsPrimarySupplier, 0)
		AND i.IsPrimarySupplier = 1 

SET NOCOUNT OFF

END
";
            // Pairs INSERTED and DELETED on UPC, SupplierId and StoreId, then writes a row only
            // when the primary flag changed and is now 1. It reuses the 'Set Primary: ' text with
            // audit type 'Update'. Tracing the cases with NULL read as 0: 0 to 1 and NULL to 1 are
            // logged; 1 to 0 and 1 to NULL are not; 1 to 1 is not, because the values match.
            // Clearing the flag on one supplier leaves no entry of its own; only the supplier that
            // gains the flag is recorded.
            db.Execute(str);
        }
	}
}
