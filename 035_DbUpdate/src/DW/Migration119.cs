/*
 * Redefines, through ALTER PROCEDURE, seven stored procedures that together load products into the
 * DW star schema. They cover raw-table validation and cleanup, then the department, pricing
 * bucket, supplier, product, supplier-product and product-store dimensions. Each procedure body is
 * a const string, and Up hands the strings one at a time to IDatabase.Execute, so the migration
 * changes only definitions and moves no data itself. At load time the procedures share state only
 * through tables: later ones join to dimension keys that earlier ones create. Each one logs a
 * start row to s3_message_log and, if it reaches its end, a stop row.
 */
using System.Linq;
using MigSharp;

namespace DbUpdate.DW {
	/// <summary>
	/// MigrationExport makes MigSharp pick this class up as a migration of the DW module, and the
	/// Tag is free text that nothing in this class reads. Because the class implements plain
	/// IMigration, it supplies only an Up step.
	/// </summary>
	[MigrationExport(ModuleName = "DW", Tag="Correct v13.x DwLoad_* inserting into s3_messagelog")]
	public class Migration119 : IMigration {

		/// <summary>
		/// Checks and repairs the raw_* tables. A cursor over dw_load_tables rows of category
		/// 'main' counts each table through sp_executesql and writes a dw_load_tables_history row
		/// under one session key, so sequence 7 gives the suffix '-007'. A table that is too short
		/// is logged and raises a severity-16 error, but the loop goes on, and any failure then
		/// returns -1 before cleanup starts. Cleanup turns NULL prices, deal quantities, packs and
		/// supplier flags into defaults and clears every primary flag on a upc/store pair with
		/// several primaries. It also deletes, with ROWCOUNT 1, one row per duplicate batch/upc
		/// pair, so a pair present three times keeps two.
		/// </summary>
		const string DwLoad_Product_004_ValidateRawtables = @"ALTER PROCEDURE [dbo].[DwLoad_Product_004_ValidateRawTables] 
AS

DECLARE @timeStr VARCHAR(440)
DECLARE @msg VARCHAR(1024)

SET @msg = 'DwLoad_Product_004_ValidateRawTables start'
INSERT INTO s3_message_log (log_time, source, is_error, message) 
		VALUES (GETDATE(), 'DwLoad', 1, @msg)

--------------------------------------------------------------
-- check all input tables for zero rows
--------------------------------------------------------------

DECLARE @nextNumber INT
EXEC KeySequence_GetNext 'dwload', @nextNumber OUTPUT
DECLARE @sessionKey VARCHAR(100)
SET @sessionKey = 'dwload-' 
	+ CAST(dbo.fn_DateToDateKey(GETDATE()) AS VARCHAR(8)) 
	+ '-'
	+ RIGHT('000' + CAST(@nextNumber AS VARCHAR(3)), 3)

DECLARE @tableName SYSNAME
DECLARE @category VARCHAR(50)
DECLARE @minRowsRequired INT
DECLARE @sql NVARCHAR(1024)
DECLARE @params NVARCHAR(1024)
DECLARE @errCount INT
SET @errCount = 0

DECLARE curTables CURSOR FOR 
	SELECT table_name, category, min_rows_required FROM dw_load_tables WHERE category = 'main' ORDER BY table_name
OPEN curTables
FETCH NEXT FROM curTables INTO @tableName, @category, @minRowsRequired
WHILE @@FETCH_STATUS = 0 BEGIN

	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR ('[%s] - checking table %s', 10, 1, @timeStr, @tableName) WITH NOWAIT
	
	DECLARE @rowCountOUT INT
	SET @sql = 'SELECT @rowCountOUT = COUNT(*) FROM ' + @tableName
	SET @params = '@rowCountOUT INT OUTPUT'
	EXEC sp_executesql @sql, @params, @rowCountOUT OUTPUT

	DECLARE @status VARCHAR(50)
	IF @rowCountOUT < @minRowsRequired BEGIN
		SET @errCount = @errCount + 1
		SET @status = 'ERROR: Too few rows'


		SET @msg = 'Row count for table ' + @tableName + ' must be greater than ' + CAST(@minRowsRequired AS VARCHAr(25)) + ', but ' + CAST(@rowCountOUT AS VARCHAR(25)) + ' rows exist'
		INSERT INTO s3_message_log (log_time, source, is_error, message) VALUES (
			GETDATE(), 'DwLoad', 1, @msg)

		RAISERROR ('Row count for table %s must be greater than %d, but %d rows exist',
			16, 1, @tableName, @minRowsRequired, @rowCountOut)

	END ELSE BEGIN
		SET @status = 'OK'
	END

	INSERT INTO dw_load_tables_history (
		session_key
		,log_time
		,table_name
		,category
		,min_rows_required
		,current_row_count
		,status
	) VALUES (
		@sessionKey
		,GETDATE()
		,@tableName
		,@category
		,@minRowsRequired
		,@rowCountOUT
		,@status
	)
	
	FETCH NEXT FROM curTables INTO @tableName, @category, @minRowsRequired
END
CLOSE curTables
DEALLOCATE curTables

IF @errCount > 0 BEGIN
	RAISERROR ('Table row count validation failed.', 16, 1)
	RETURN -1
END

--------------------------------------------------------------
-- raw_ProductBatchType - set null priority to 0
--------------------------------------------------------------
UPDATE raw_ProductBatchType SET
	Priority=0 
WHERE
	Priority IS NULL

--------------------------------------------------------------
-- clean NULL regular retail and dealqty (Normal and Current price)
--------------------------------------------------------------
UPDATE raw_ProductPriceNormal SET Price = 0 WHERE Price IS NULL
UPDATE raw_ProductPriceNormal SET DealQty = 1 WHERE DealQty IS NULL
UPDATE raw_ProductPriceCurrent SET Price = 0 WHERE Price IS NULL
UPDATE raw_ProductPriceCurrent SET DealQty = 1 WHERE DealQty IS NULL

--------------------------------------------------------------
-- clean NULL regular retail and dealqty (Batches)
--------------------------------------------------------------
UPDATE raw_ProductBatchDetail SET BatchSpecialPrice = 0 WHERE BatchSpecialPrice IS NULL
UPDATE raw_ProductBatchDetail SET BatchDealQty = 1 WHERE BatchDealQty IS NULL

--------------------------------------------------------------
-- Zaltevel items with SKU's that are not 13 digits
--------------------------------------------------------------
INSERT INTO s3_message_log 
	(log_time, source, is_error, message) 
SELECT 
	GETDATE()
	,'DwLoadFix'
	,1
	,'Invalid Zaltevel SKU:  Supplier: ' + SupplierId
	+ ' Upc: ' + Upc
	+ ' Sku: ' + SupplierSku 
FROM 
	raw_SupplierProduct 
WHERE 
	CONVERT(int,supplierid) BETWEEN 1 AND 20 
	AND LEN(suppliersku) < 13 
	AND LEN(suppliersku) > 0
ORDER BY
	supplierid

--------------------------------------------------------------
-- Replace Pack=0 with Pack=1
--------------------------------------------------------------
INSERT INTO s3_message_log 
	(log_time, source, is_error, message) 
SELECT 
	GETDATE()
	,'DwLoadFix'
	,1
	,'Zero Pack:  Supplier: ' + ISNULL(SupplierId,'?')
	+ ' Upc: ' + ISNULL(Upc, '?')
	+ ' Sku: ' + ISNULL(SupplierSku, '?')
	+ ' --> Pack=1 assumed'
FROM 
	raw_SupplierProduct 
WHERE 
	ISNULL(PackageSize, 0) = 0
ORDER BY
	supplierid
	,upc

UPDATE raw_SupplierProduct SET
	PackageSize = 1
WHERE 
	ISNULL(PackageSize, 0) = 0

--------------------------------------------------------------
-- DUPLICATE PRIMARY SUPPLIER
--------------------------------------------------------------

-- find upc/store combinations with more than 1 primary supplier
SELECT 
    dbo.fn_DateToDateKey(GETDATE()) AS audit_date_key,
    upc,
    storeid,
    COUNT(*) as howmany_primary_supp
INTO 
    #tempMssDupes
FROM
    raw_MultiStoreSupplier
WHERE
    isprimarysupplier=1
GROUP BY
    upc,
    storeid
HAVING
    COUNT(*) > 1

IF @@ROWCOUNT > 0 BEGIN

	-- save the audit data
	INSERT INTO audit_dupe_primary (audit_date_key, upc, storeid, howmany_primary_supp) 
		SELECT * FROM #tempMssDupes

    -- log a message with the count of items with multiple primary suppliers
	SELECT @msg = CONVERT(VARCHAR, @@ROWCOUNT) + ' items with multiple primary suppliers'
	INSERT INTO s3_message_log (log_time, source, is_error, message) 
			VALUES (GETDATE(), 'DwLoadFix', 1, @msg)

	-- now log the items individually
 	INSERT INTO s3_message_log (log_time, source, is_error, message, exception_text) SELECT 
		GETDATE()
		,'DwLoadFix'
		,1
		,'Multiple Prim. Supp: '  + t.Upc
		,'Store: ' + CAST(t.StoreId AS VARCHAR(8)) + ' Brand Descr: ' + b.BrandName + ' ' + p.branditemdescription
	FROM
		#tempMssDupes t
	INNER JOIN raw_Product p ON
		p.upc = t.upc
	INNER JOIN raw_Brand b ON
		b.brandid = p.brandid

	-- for all the items with dupe primary suppliers turn primary off for all of them
	UPDATE raw_MultiStoreSupplier SET
	    IsPrimarySupplier=0
	FROM
	    raw_MultiStoreSupplier mss
	INNER JOIN #tempMssDupes dupes ON
	    dupes.upc = mss.upc
	    AND dupes.storeid = mss.storeid
END


--------------------------------------------------------------
-- find upc's in the same batch more than once
--------------------------------------------------------------

-- cleanse raw_ProductBatchDetail of any dupes:  get a list of all 
-- batchid/upc combinations that have dupes in productbatchdetail
-- then iterate over these records and delete just 1 of them from raw_ProductBatchDetail
SELECT BATCHID, UPC, COUNT(*) AS count INTO #dupes FROM raw_ProductBatchDetail GROUP BY BATCHID, UPC HAVING COUNT(*)>1
DECLARE @dupe_batchid INT
DECLARE @dupe_upc CHAR(13)
DECLARE dupes_cursor CURSOR FOR SELECT DISTINCT batchid, upc FROM #dupes
OPEN dupes_cursor
FETCH NEXT FROM dupes_cursor INTO @dupe_batchid, @dupe_upc
WHILE @@fetch_status=0 BEGIN

	SET @msg = 'BatchId ' + CONVERT(VARCHAR,@dupe_batchid) + ' contains upc ' + @dupe_upc + ' multiple times'
	SET NOCOUNT ON
	INSERT INTO s3_message_log (log_time, source, is_error, message) VALUES (GETDATE(), 'DwLoadFix', 1, @msg)
	SET NOCOUNT OFF

	SET ROWCOUNT 1
	DELETE FROM raw_ProductBatchDetail WHERE batchid=@dupe_batchid AND upc=@dupe_upc
	SET ROWCOUNT 0

	FETCH NEXT FROM dupes_cursor INTO @dupe_batchid, @dupe_upc
END
CLOSE dupes_cursor
DEALLOCATE dupes_cursor


--------------------------------------------------------------
-- report & ignore invalid promo codes
--------------------------------------------------------------
SELECT BATCHID, UPC, PromoCode INTO #badpromo FROM raw_ProductBatchDetail WHERE PromoCode > 9999
DECLARE @promo_batchid INT
DECLARE @promo_upc CHAR(13)
DECLARE @promo_promocode INT
DECLARE promo_cursor CURSOR FOR SELECT batchid, upc, promocode FROM #badpromo
OPEN promo_cursor
FETCH NEXT FROM promo_cursor INTO @promo_batchid, @promo_upc, @promo_promocode
WHILE @@fetch_status=0 BEGIN

	SET @msg = 'Invalid Promo Code ' + CONVERT(VARCHAR, @promo_promocode) + ' in BatchId ' + CONVERT(VARCHAR,@promo_batchid) + ', Upc ' + @promo_upc 
	SET NOCOUNT ON
	INSERT INTO s3_message_log (log_time, source, is_error, message) VALUES (GETDATE(), 'DwLoadFix', 1, @msg)
	SET NOCOUNT OFF

	SET ROWCOUNT 1
	DELETE FROM raw_ProductBatchDetail WHERE batchid=@promo_batchid AND upc=@promo_upc
	SET ROWCOUNT 0

	FETCH NEXT FROM promo_cursor INTO @promo_batchid, @promo_upc, @promo_promocode
END
CLOSE promo_cursor
DEALLOCATE promo_cursor


--------------------------------------------------------------
-- fix producprice_mp dealqty=0
-- 2008-08-20 [jdoe] 
-- don't notify if price <= 0.01 to handle special case for ICN coupons
-- still, override that dealqty to be 1 so divide-by-zero error is avoided later on                     
--------------------------------------------------------------
SELECT 
	upc, 
	storeid 
INTO 
	#baddealqty 
FROM 
	raw_ProductPriceNormal
WHERE 
	pricetype='N' 
	AND dealqty = 0
	AND price > 0.01

INSERT INTO s3_message_log 
	(log_time, source, is_error, message) 
SELECT 
	GETDATE()
	,'DwLoadFix'
	,1
	,'Zero Deal Qty (assuming 1) - '
		+ ' Upc: ' + Upc
		+ ' Store: ' + CAST(storeid AS VARCHAR(10))
FROM 
	#baddealqty

UPDATE raw_ProductPriceNormal SET dealqty = 1 WHERE dealqty=0 AND pricetype='N'

--------------------------------------------------------------
-- report & ignore invalid promo codes
--------------------------------------------------------------
UPDATE raw_supplier SET IsActive=0 WHERE IsActive IS NULL
UPDATE raw_supplier SET IsHighRisk = 0 WHERE IsHighRisk IS NULL
UPDATE raw_supplier SET IsTotalsOnly = 0 WHERE IsTotalsOnly IS NULL
UPDATE raw_supplier SET IsAutoReconcile = 0 WHERE IsAutoReconcile IS NULL
UPDATE raw_supplier SET IsApExport = 0 WHERE IsApExport IS NULL
UPDATE raw_supplier SET IsDsd = 0 WHERE IsDsd IS NULL

--------------------------------------------------------------
-- report & ignore invalid department/subdepartment
--------------------------------------------------------------
DECLARE @defaultItemSubdepartmentKey INT
SELECT @defaultItemSubdepartmentKey = CAST(param_value AS INT) FROM dw_param WHERE param_name = 'default_item_subdepartment_key'

INSERT INTO s3_message_log 
	(log_time, source, is_error, message) 
SELECT 
	GETDATE()
	,'DwLoadFix'
	,1
	,'Missing Department - '
		+ ' Upc: ' + Upc
FROM 
	raw_product p
WHERE
	departmentid IS NULL
UPDATE p SET 
	departmentid  = @defaultItemSubdepartmentKey 
FROM
	raw_Product p
WHERE 
	p.departmentid IS NULL


INSERT INTO s3_message_log 
	(log_time, source, is_error, message) 
SELECT 
	GETDATE()
	,'DwLoadFix'
	,1
	,'Invalid Department - '
		+ ' Upc: ' + Upc
FROM 
	raw_product p
WHERE
	p.departmentid IS NOT NULL
	AND NOT EXISTS(SELECT 1 FROM raw_department rd WHERE rd.departmentid = p.departmentid)

UPDATE p SET 
	departmentid  = @defaultItemSubdepartmentKey 
FROM
	raw_Product p
WHERE 
	p.departmentid IS NOT NULL
	AND NOT EXISTS(SELECT 1 FROM raw_department rd WHERE rd.departmentid = p.departmentid)


-- look for subdepartments missing their parent departments
DECLARE @missingParentDeptCount INT
SET @missingParentDeptCount = 0
SELECT 
	@missingParentDeptCount = COUNT(*)
FROM 
	raw_department rd
WHERE
	NOT EXISTS(SELECT 1 FROM raw_majordepartment rmd WHERE rmd.majordepartmentid = rd.majordepartmentid)
IF @missingParentDeptCount > 0 BEGIN
	INSERT INTO s3_message_log 
		(log_time, source, is_error, message) 
	SELECT 
		GETDATE()
		,'DwLoadFix'
		,1
		,'Subdept missing parent department - '
			+ ' Subdept #: ' + CAST(rd.departmentid AS VARCHAR)
	FROM 
		raw_department rd
	WHERE
		NOT EXISTS(SELECT 1 FROM raw_majordepartment rmd WHERE rmd.majordepartmentid = rd.majordepartmentid)

	RAISERROR ('Validation failed: 1 or more subdepts are missing parent departments', 16, 1)
	RETURN -1
END

--------------------------------------------------------------
-- TODO: report & ignore invalid producttype
--------------------------------------------------------------


SET @msg = 'DwLoad_Product_004_ValidateRawTables stop'
INSERT INTO s3_message_log (log_time, source, is_error, message) 
		VALUES (GETDATE(), 'DwLoad', 1, @msg)




RETURN ";
		/// <summary>
		/// Syncs department_dim from raw_MajorDepartment and subdepartment_dim from raw_Department
		/// by key. Matching rows are updated first and missing keys inserted after, so the update
		/// never touches rows just added. New departments get sort_key equal to their id, is_active
		/// 1 and a NULL department_group_key. Departments no longer in raw_MajorDepartment are kept
		/// but set inactive, and the update reactivates one that comes back. Subdepartments are
		/// never deactivated here; the product-dimension procedure deletes those absent from
		/// raw_Department once no product uses them. New subdepartments take their id as
		/// subdept_sort_order.
		/// </summary>
		const string DwLoad_Product_005_HandleDepartmentDimensions = @"ALTER PROCEDURE [dbo].[DwLoad_Product_005_HandleDepartmentDimensions]
AS

DECLARE @msg VARCHAR(1024)
SET @msg = 'DwLoad_Product_005_HandleDepartmentDimensions start'
INSERT INTO s3_message_log (log_time, source, is_error, message) 
		VALUES (GETDATE(), 'DwLoad', 1, @msg)

-- update existing before insert new so where clause not needed
UPDATE d SET
	d.department_name = r.MajorDepartmentName
	,d.major_grouping = r.MajorGrouping
	,d.is_active = 1
FROM
	department_dim d
INNER JOIN raw_MajorDepartment r ON
	r.MajorDepartmentId = d.department_key

-- insert new departments
INSERT INTO department_dim (
	department_key
	,department_name
	,major_grouping
	,sort_key
	,is_active
	,department_group_key
) SELECT
	md.MajorDepartmentId
	,md.MajorDepartmentName	
	,md.MajorGrouping
	,md.MajorDepartmentId
	,1
	,NULL
FROM
	raw_MajorDepartment md
WHERE NOT EXISTS (
	SELECT 1 FROM department_dim d WHERE d.department_key = md.MajorDepartmentId
)

-- turn of is_active for deleted departments
update d set
	is_active = 0
from
	department_dim d
where
	not exists (select 1 from raw_MajorDepartment md where md.MajorDepartmentId = d.department_key)

-- updates before inserts so where clause not needed
UPDATE sd SET
	sd.subdepartment_name = r.DepartmentName
	,sd.department_key_upc_code = r.DepartmentKeyUpcCode
	,sd.department_key = r.MajorDepartmentId
FROM
	subdepartment_dim sd
INNER JOIN raw_Department r ON
	r.DepartmentId = sd.subdepartment_key

-- insert new subdepartments
INSERT INTO subdepartment_dim (
	subdepartment_key
	,subdepartment_name
	,department_key
	,subdept_sort_order
	,department_key_upc_code
) SELECT
	d.DepartmentId
	,d.DepartmentName
	,d.MajorDepartmentId
	,d.DepartmentId
	,d.DepartmentKeyUpcCode
FROM
	raw_Department d
WHERE NOT EXISTS (
	SELECT 1 FROM subdepartment_dim sd WHERE sd.subdepartment_key = d.DepartmentId
)

	
SET @msg = 'DwLoad_Product_005_HandleDepartmentDimensions stop'
INSERT INTO s3_message_log (log_time, source, is_error, message) 
	VALUES (GETDATE(), 'DwLoad', 1, @msg)";
		/// <summary>
		/// Copies raw_ProductBatchType into pricing_bucket_dim, keyed by ProductBatchTypeId. Unlike
		/// the department procedure, it inserts first and updates after, so a newly inserted row is
		/// updated again with the same values. Both steps apply the same ISNULL defaults of 0 to
		/// the three flags and to priority, so inserted and updated rows agree. group_sort and
		/// bucket_sort pass through unchanged, NULLs included. Buckets missing from the raw table
		/// are left as they are, never removed. The affects_pricing value written here decides, in
		/// the product-store procedure, which batch types may move a store price.
		/// </summary>
		const string DwLoad_Product_006_HandlePricingBucketDimension = @"ALTER     PROCEDURE [dbo].[DwLoad_Product_006_HandlePricingBucketDimension]
AS

DECLARE @msg VARCHAR(1024)
SET @msg = 'DwLoad_Product_006_HandlePricingBucketDimension start'
INSERT INTO s3_message_log (log_time, source, is_error, message) 
		VALUES (GETDATE(), 'DwLoad', 1, @msg)

INSERT INTO pricing_bucket_dim (
	pricing_bucket_key
	,bucket_name
	,group_name
	,affects_pricing
	,priority
	,is_promoted
	,is_disabled
	,group_sort
	,bucket_sort
)
SELECT
	t.ProductBatchTypeId
	,t.TypeName
	,t.GroupName
	,ISNULL(t.AffectsPricing, 0)
	,ISNULL(t.Priority, 0)
	,ISNULL(t.IsPromoted, 0)
	,ISNULL(t.IsDisabled, 0)
	,group_sort
	,bucket_sort
FROM
	raw_ProductBatchType t
WHERE 
	NOT EXISTS (SELECT * FROM pricing_bucket_dim b 
					WHERE b.pricing_bucket_key = t.ProductBatchTypeId)

UPDATE b SET
	b.bucket_name = t.TypeName,
	b.group_name = t.GroupName,
	b.affects_pricing = ISNULL(t.AffectsPricing, 0),
	b.priority = ISNULL(t.Priority, 0),
	b.is_promoted = ISNULL(t.IsPromoted, 0),
	b.is_disabled = ISNULL(t.IsDisabled, 0),
	b.group_sort = t.group_sort,
	b.bucket_sort = t.bucket_sort
FROM
	pricing_bucket_dim b
INNER JOIN raw_ProductBatchType t ON
	t.ProductBatchTypeId = b.pricing_bucket_key

SET @msg = 'DwLoad_Product_006_HandlePricingBucketDimension stop'
INSERT INTO s3_message_log (log_time, source, is_error, message) 
		VALUES (GETDATE(), 'DwLoad', 1, @msg)
";
		/// <summary>
		/// Maintains suppliers in two layers. raw_Supplier feeds supplier_dim_staging, whose
		/// supplier_key the insert does not supply, and staging feeds supplier_dim under that same
		/// key. New suppliers enter staging ordered by CAST(SupplierId AS INT), so every id must
		/// convert to an integer, and they get change and delete keys of 19000101. Changes are
		/// found by CHECKSUM: raw is compared with staging per supplier_id, and differing staging
		/// rows are rewritten with today's change key. Only then are staging and the dimension
		/// checksummed per supplier_key, so a raw change reaches supplier_dim in the same run.
		/// </summary>
		const string DwLoad_Product_007_HandleSupplierDimension = @"ALTER  PROCEDURE [dbo].[DwLoad_Product_007_HandleSupplierDimension] AS

DECLARE @msg VARCHAR(1024)
SET @msg = 'DwLoad_Product_007_HandleSupplierDimension start'
INSERT INTO s3_message_log (log_time, source, is_error, message) 
		VALUES (GETDATE(), 'DwLoad', 1, @msg)

-- no supplier_temp needed - tables are not being combined.

-- add new rows to product_staging
INSERT INTO supplier_dim_staging (
	supplier_Id
	,supplier_Name
	,supplier_Address1
	,supplier_Address2
	,supplier_City
	,supplier_State
	,supplier_Zip
	,supplier_Phone
	,supplier_Fax
	,supplier_Modem
	,supplier_Contact
	,order_send_program
	,SupplierPhone2
	,SupplierPhone3
	,Is_Active
	,Is_High_Risk
	,Is_Totals_Only
	,Is_Auto_Reconcile
	,Is_Ap_Export
	,Is_Dsd
	,TotalsOnlyMarkupAmount
	,IsAuthorizedForReceiving
	,IsAuthorizedForOrdering
	,InvoiceToleranceValue
	,InvoiceTolerancePercent
	,InvoiceToleranceType
	,duns_id
	,SupplierShortName
	,create_date_key
	,change_date_key
	,delete_date_key
)
SELECT
	r.SupplierId
	,r.SupplierName
	,r.SupplierAddress1
	,r.SupplierAddress2
	,r.SupplierCity
	,r.SupplierState
	,r.SupplierZip
	,r.SupplierPhone
	,r.SupplierFax
	,r.SupplierModem
	,r.SupplierContact
	,r.OrderSendProgram
	,r.SupplierPhone2
	,r.SupplierPhone3
	,r.IsActive
	,r.IsHighRisk
	,r.IsTotalsOnly
	,r.IsAutoReconcile
	,r.IsApExport
	,r.IsDsd
	,r.TotalsOnlyMarkupAmount
	,r.IsAuthorizedForReceiving
	,r.IsAuthorizedForOrdering
	,r.InvoiceToleranceValue
	,r.InvoiceTolerancePercent
	,r.InvoiceToleranceType
	,r.DunsId
	,r.SupplierShortName
    ,dbo.fn_DateToDateKey(GETDATE())
    ,19000101
    ,19000101
FROM raw_Supplier r
LEFT OUTER JOIN supplier_dim_staging S ON 
    s.supplier_id = r.supplierid
WHERE 
    s.supplier_key IS NULL
ORDER BY
	CAST(r.SupplierId AS INT)

-- add new rows to supplier_dim
INSERT INTO supplier_dim (
	supplier_key
	,supplier_Id
	,supplier_Name
	,supplier_Address1
	,supplier_Address2
	,supplier_City
	,supplier_State
	,supplier_Zip
	,supplier_Phone
	,supplier_Fax
	,supplier_Modem
	,supplier_Contact
	,order_send_program
	,SupplierPhone2
	,SupplierPhone3
	,Is_Active
	,Is_High_Risk
	,Is_Totals_Only
	,Is_Auto_Reconcile
	,Is_Ap_Export
	,Is_Dsd
	,TotalsOnlyMarkupAmount
	,IsAuthorizedForReceiving
	,IsAuthorizedForOrdering
	,InvoiceToleranceValue
	,InvoiceTolerancePercent
	,InvoiceToleranceType
	,SupplierShortName
	,duns_id
	,create_date_key
	,change_date_key
	,delete_date_key
) SELECT 
	s.supplier_key
	,s.supplier_Id
	,s.supplier_Name
	,s.supplier_Address1
	,s.supplier_Address2
	,s.supplier_City
	,s.supplier_State
	,s.supplier_Zip
	,s.supplier_Phone
	,s.supplier_Fax
	,s.supplier_Modem
	,s.supplier_Contact
	,s.order_send_program
	,s.SupplierPhone2
	,s.SupplierPhone3
	,s.Is_Active
	,s.Is_High_Risk
	,s.Is_Totals_Only
	,s.Is_Auto_Reconcile
	,s.Is_Ap_Export
	,s.Is_Dsd
	,s.TotalsOnlyMarkupAmount
	,s.IsAuthorizedForReceiving
	,s.IsAuthorizedForOrdering
	,s.InvoiceToleranceValue
	,s.InvoiceTolerancePercent
	,s.InvoiceToleranceType
	,s.SupplierShortName
	,s.duns_id
	,s.create_date_key
	,s.change_date_key
	,s.delete_date_key
FROM 
	supplier_dim_staging s
LEFT OUTER JOIN supplier_dim d ON 
    d.supplier_key = S.supplier_key
WHERE 
    d.supplier_key IS NULL

-- process changes from raw -> staging
TRUNCATE TABLE supplier_staging_supplier_id_checksum
INSERT supplier_staging_supplier_id_checksum SELECT supplier_id, CHECKSUM(Supplier_Id, Supplier_Name, Supplier_Address1, Supplier_Address2, Supplier_City, Supplier_State, Supplier_Zip, Supplier_Phone, Supplier_Fax, Supplier_Modem, Supplier_Contact, Order_Send_Program, SupplierPhone2, SupplierPhone3, Is_Active, Is_High_Risk, Is_Totals_Only, Is_Auto_Reconcile, Is_Ap_Export, Is_Dsd, TotalsOnlyMarkupAmount, IsAuthorizedForReceiving, IsAuthorizedForOrdering, InvoiceToleranceValue, InvoiceTolerancePercent, InvoiceToleranceType, Duns_Id, SupplierShortName ) as checksum from supplier_dim_staging

-- DROP TABLE #temp_checksum 
SELECT supplierid, CHECKSUM(SupplierId, SupplierName, SupplierAddress1, SupplierAddress2, SupplierCity, SupplierState, SupplierZip, SupplierPhone, SupplierFax, SupplierModem, SupplierContact, OrderSendProgram, SupplierPhone2, SupplierPhone3, IsActive, IsHighRisk, IsTotalsOnly, IsAutoReconcile, IsApExport, IsDsd, TotalsOnlyMarkupAmount, IsAuthorizedForReceiving, IsAuthorizedForOrdering, InvoiceToleranceValue, InvoiceTolerancePercent, InvoiceToleranceType, DunsId, SupplierShortName) as checksum into #temp_checksum from raw_Supplier
CREATE CLUSTERED INDEX pk_temp_checksum on #temp_checksum(supplierid)
UPDATE s SET
	s.Supplier_Id = t.SupplierId
	,s.Supplier_Name = t.SupplierName
	,s.Supplier_Address1 = t.SupplierAddress1
	,s.Supplier_Address2 = t.SupplierAddress2
	,s.Supplier_City = t.SupplierCity
	,s.Supplier_State = t.SupplierState
	,s.Supplier_Zip = t.SupplierZip
	,s.Supplier_Phone = t.SupplierPhone
	,s.Supplier_Fax = t.SupplierFax
	,s.Supplier_Modem = t.SupplierModem
	,s.Supplier_Contact = t.SupplierContact
	,s.Order_Send_Program = t.OrderSendProgram
	,s.SupplierPhone2 = t.SupplierPhone2
	,s.SupplierPhone3 = t.SupplierPhone3
	,s.Is_Active = t.IsActive 
	,s.Is_High_Risk = t.IsHighRisk
	,s.Is_Totals_Only = t.IsTotalsOnly
	,s.Is_Auto_Reconcile = t.IsAutoReconcile
	,s.Is_Ap_Export = t.IsApExport
	,s.Is_Dsd = t.IsDsd
	,s.TotalsOnlyMarkupAmount = t.TotalsOnlyMarkupAmount
	,s.IsAuthorizedForReceiving = t.IsAuthorizedForReceiving
	,s.IsAuthorizedForOrdering = t.IsAuthorizedForOrdering
	,s.InvoiceToleranceValue = t.InvoiceToleranceValue
	,s.InvoiceTolerancePercent = t.InvoiceTolerancePercent
	,s.InvoiceToleranceType = t.InvoiceToleranceType
	,s.Duns_Id = t.DunsId
	,s.SupplierShortName  = t.SupplierShortName 
	,s.change_date_key = dbo.fn_DateToDateKey(GETDATE())
FROM 
	supplier_dim_staging s
INNER JOIN raw_Supplier t ON
    t.supplierid = s.supplier_id
WHERE 
    t.supplierid in (
        select sc.supplier_id from supplier_staging_supplier_id_checksum sc
            inner join #temp_checksum t on t.supplierid = sc.supplier_id
            where sc.checksum <> t.checksum )

TRUNCATE TABLE supplier_staging_supplier_key_checksum
INSERT supplier_staging_supplier_key_checksum SELECT supplier_key, CHECKSUM(Supplier_Id, Supplier_Name, Supplier_Address1, Supplier_Address2, Supplier_City, Supplier_State, Supplier_Zip, Supplier_Phone, Supplier_Fax, Supplier_Modem, Supplier_Contact, Order_Send_Program, SupplierPhone2, SupplierPhone3, Is_Active, Is_High_Risk, Is_Totals_Only, Is_Auto_Reconcile, Is_Ap_Export, Is_Dsd, TotalsOnlyMarkupAmount, IsAuthorizedForReceiving, IsAuthorizedForOrdering, InvoiceToleranceValue, InvoiceTolerancePercent, InvoiceToleranceType, Duns_Id, SupplierShortName) as checksum from supplier_dim_staging
 
TRUNCATE TABLE supplier_dim_supplier_key_checksum
INSERT supplier_dim_supplier_key_checksum SELECT supplier_key, CHECKSUM(supplier_Id, supplier_Name, supplier_Address1, supplier_Address2, supplier_City, supplier_State, supplier_Zip, supplier_Phone, supplier_Fax, supplier_Modem, supplier_Contact, order_send_program, SupplierPhone2, SupplierPhone3, Is_Active, Is_High_Risk, Is_Totals_Only, Is_Auto_Reconcile, Is_Ap_Export, Is_Dsd, TotalsOnlyMarkupAmount, IsAuthorizedForReceiving, IsAuthorizedForOrdering, InvoiceToleranceValue, InvoiceTolerancePercent, InvoiceToleranceType, duns_id, SupplierShortName) from supplier_dim
 
UPDATE d SET
	d.supplier_Id = s.supplier_Id
	,d.supplier_Name = s.supplier_Name
	,d.supplier_Address1 = s.supplier_Address1
	,d.supplier_Address2 = s.supplier_Address2
	,d.supplier_City = s.supplier_City
	,d.supplier_State = s.supplier_State
	,d.supplier_Zip = s.supplier_Zip
	,d.supplier_Phone = s.supplier_Phone
	,d.supplier_Fax = s.supplier_Fax
	,d.supplier_Modem = s.supplier_Modem
	,d.supplier_Contact = s.supplier_Contact
	,d.order_send_program = s.order_send_program
	,d.SupplierPhone2 = s.SupplierPhone2
	,d.SupplierPhone3 = s.SupplierPhone3
	,d.Is_Active = s.Is_Active
	,d.Is_High_Risk = s.Is_High_Risk
	,d.Is_Totals_Only = s.Is_Totals_Only
	,d.Is_Auto_Reconcile = s.Is_Auto_Reconcile
	,d.Is_Ap_Export = s.Is_Ap_Export
	,d.Is_Dsd = s.Is_Dsd
	,d.TotalsOnlyMarkupAmount = s.TotalsOnlyMarkupAmount
	,d.IsAuthorizedForReceiving = s.IsAuthorizedForReceiving
	,d.IsAuthorizedForOrdering = s.IsAuthorizedForOrdering
	,d.InvoiceToleranceValue = s.InvoiceToleranceValue
	,d.InvoiceTolerancePercent = s.InvoiceTolerancePercent
	,d.InvoiceToleranceType = s.InvoiceToleranceType
	,d.SupplierShortName = s.SupplierShortName
	,d.duns_id = s.duns_id
	,d.create_date_key = s.create_date_key
	,d.change_date_key = s.change_date_key
	,d.delete_date_key = s.delete_date_key
FROM 
	supplier_dim d
INNER JOIN supplier_dim_staging s ON
    s.supplier_key = d.supplier_key
WHERE 
    s.supplier_key in (
        SELECT sc.supplier_key FROM supplier_staging_supplier_key_checksum sc
            INNER JOIN supplier_dim_supplier_key_checksum dw on dw.supplier_key = sc.supplier_key
            WHERE sc.checksum <> dw.checksum )

SET @msg = 'DwLoad_Product_007_HandleSupplierDimension stop'
INSERT INTO s3_message_log (log_time, source, is_error, message) 
		VALUES (GETDATE(), 'DwLoad', 1, @msg)
";
		/// <summary>
		/// Builds product_dim_temp from raw_Product, filling missing lookups with placeholders such
		/// as 'MISSING_BRAND', size -1 and 'n/a'. The category levels chain from sectionid: the
		/// level-50 class, its id rounded down to hundreds for level 40 and to thousands for level
		/// 30, then range matches for levels 20 and 10. For example, sectionid 12345 looks up 12300
		/// and then 12000. New UPCs go to product_dim_staging and then product_dim. Changed rows
		/// update staging and then the dimension, and the department columns are compared with
		/// EXCEPT so that NULLs count as equal. Vanished UPCs get today's delete key once, and
		/// returning ones are reset to 19000101.
		/// </summary>
		const string DwLoad_Product_008_HandleProductDimension = @"ALTER PROCEDURE [dbo].[DwLoad_Product_008_HandleProductDimension]
AS

DECLARE @timeStr VARCHAR(440)
DECLARE @msg VARCHAR(1024)
SET @msg = 'DwLoad_Product_008_HandleProductDimension start'
INSERT INTO s3_message_log (log_time, source, is_error, message) 
		VALUES (GETDATE(), 'DwLoad', 1, @msg)

-- rebuild product_dim_temp
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] truncate and fill product_dim_temp ',10,1, @timeStr) WITH NOWAIT
TRUNCATE TABLE product_dim_temp
INSERT INTO product_dim_temp (
    upc
    ,brand_name
    ,item_description
    ,product_size
    ,unit_of_measure
    ,department_key
    ,department_name
    ,subdepartment_key
    ,subdepartment_name
    ,product_type_code
    ,product_type_desc
	,fc_dept
	,fc_subdept
	,fc_category
	,fc_subcategory
	,fc_class
	,product_status_code 
	,product_status_desc 
	,attribute_1 
	,attribute_2 
	,attribute_3 
	,attribute_4 
	,attribute_5 
	,attribute_6 
	,attribute_7 
	,attribute_8 
	,attribute_9 
	,attribute_10 
)
SELECT
    p.upc
    ,isnull(b.brandname,'MISSING_BRAND')
    ,isnull(p.branditemdescription, 'MISSING_DESCRIPTION')
    ,isnull(p.productsize, -1)
    ,isnull(p.productuom,'XX')
    ,d.department_key
    ,d.department_name
	,sd.subdepartment_key
	,sd.subdepartment_name
    ,isnull(pt.producttype,'X')
    ,isnull(pt.producttypedescription, 'UNDEFINED')
	,ISNULL(cc1.categoryclassdesc, 'n/a')
	,ISNULL(cc2.categoryclassdesc, 'n/a')
	,ISNULL(cc3.categoryclassdesc, 'n/a')
	,ISNULL(cc4.categoryclassdesc, 'n/a')
	,ISNULL(cc5.categoryclassdesc, 'n/a')
	,ISNULL(pstat.productstatus, 'n/a')
	,ISNULL(pstat.productstatusdescription, 'n/a')
	,ISNULL(psign.ItemAttribute1, 0)
	,ISNULL(psign.ItemAttribute2, 0)
	,ISNULL(psign.ItemAttribute3, 0)
	,ISNULL(psign.ItemAttribute4, 0)
	,ISNULL(psign.ItemAttribute5, 0)
	,ISNULL(psign.ItemAttribute6, 0)
	,ISNULL(psign.ItemAttribute7, 0)
	,ISNULL(psign.ItemAttribute8, 0)
	,ISNULL(psign.ItemAttribute9, 0)
	,ISNULL(psign.ItemAttribute10, 0)
FROM 
	raw_Product p
LEFT OUTER JOIN raw_ProductStatus pstat ON
	pstat.productstatus = p.productstatus
LEFT OUTER JOIN raw_ProductSign psign ON
	psign.upc = p.upc
LEFT OUTER JOIN raw_Brand b on
    b.brandid = p.brandid
LEFT OUTER JOIN subdepartment_dim sd on
    sd.subdepartment_key = p.departmentid
LEFT OUTER JOIN department_dim d on
    d.department_key = sd.department_key
LEFT OUTER JOIN raw_ProductType pt ON
    pt.producttype = p.producttype
LEFT OUTER JOIN raw_CategoryClass cc5 on
	cc5.categoryclasstype=50
	AND cc5.categoryclassid = p.sectionid
LEFT OUTER JOIN raw_CategoryClass cc4 on
	cc4.categoryclasstype=40
	AND cc4.categoryclassid = (cc5.categoryclassid - (cc5.categoryclassid % 100))
LEFT OUTER JOIN raw_CategoryClass cc3 on
	cc3.categoryclasstype=30
	AND cc3.categoryclassid = (cc4.categoryclassid - (cc4.categoryclassid % 1000))
LEFT OUTER JOIN raw_CategoryClass cc2 on
	cc2.categoryclasstype=20
	AND cc3.categoryclassid BETWEEN cc2.categoryclassid AND cc2.endcategoryclass
LEFT OUTER JOIN raw_CategoryClass cc1 on
	cc1.categoryclasstype=10
	AND cc2.categoryclassid BETWEEN cc1.categoryclassid AND cc1.endcategoryclass

-- add new rows to product_staging
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] fill product_staging ',10,1, @timeStr) WITH NOWAIT
INSERT INTO product_dim_staging (
    upc
    ,brand_name
    ,item_description
    ,product_size
    ,unit_of_measure
    ,department_key 
    ,department_name
    ,subdepartment_key
    ,subdepartment_name
    ,product_type_code
    ,product_type_desc
    ,create_date_key
    ,change_date_key
    ,delete_date_key
	,fc_dept
	,fc_subdept
	,fc_category
	,fc_subcategory
	,fc_class
	,product_status_code 
	,product_status_desc 
	,attribute_1 
	,attribute_2 
	,attribute_3 
	,attribute_4 
	,attribute_5 
	,attribute_6 
	,attribute_7 
	,attribute_8 
	,attribute_9 
	,attribute_10 
)
SELECT
    T.upc
    ,T.brand_name
    ,T.item_description
    ,T.product_size
    ,T.unit_of_measure
    ,T.department_key
    ,T.department_name
    ,T.subdepartment_key
    ,T.subdepartment_name
    ,T.product_type_code
    ,T.product_type_desc
    ,dbo.fn_DateToDateKey(GETDATE())
    ,19000101
    ,19000101
	,t.fc_dept
	,t.fc_subdept
	,t.fc_category
	,t.fc_subcategory
	,t.fc_class
	,t.product_status_code 
	,t.product_status_desc 
	,t.attribute_1 
	,t.attribute_2 
	,t.attribute_3 
	,t.attribute_4 
	,t.attribute_5 
	,t.attribute_6 
	,t.attribute_7 
	,t.attribute_8 
	,t.attribute_9 
	,t.attribute_10 
FROM product_dim_temp T 
LEFT OUTER JOIN product_dim_staging S ON 
    S.upc = T.upc
WHERE 
    S.product_key IS NULL

-- add new rows to product_dim
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] add new rows to product_dim ',10,1, @timeStr) WITH NOWAIT
INSERT INTO product_dim (
    product_key
    ,upc 
    ,brand_name 
    ,item_description 
    ,product_size 
    ,unit_of_measure 
    ,department_key 
    ,department_name
    ,subdepartment_key
    ,subdepartment_name
    ,product_type_code
    ,product_type_desc
    ,create_date_key
    ,change_date_key
    ,delete_date_key
	,fc_dept
	,fc_subdept
	,fc_category
	,fc_subcategory
	,fc_class
	,product_status_code 
	,product_status_desc 
	,attribute_1 
	,attribute_2 
	,attribute_3 
	,attribute_4 
	,attribute_5 
	,attribute_6 
	,attribute_7 
	,attribute_8 
	,attribute_9 
	,attribute_10 
)
SELECT     
    S.product_key
    ,S.upc
    ,S.brand_name
    ,S.item_description
    ,S.product_size
    ,S.unit_of_measure
    ,S.department_key 
    ,S.department_name
    ,S.subdepartment_key
    ,S.subdepartment_name
    ,S.product_type_code
    ,S.product_type_desc
    ,S.create_date_key
    ,S.change_date_key
    ,S.delete_date_key
	,S.fc_dept
	,S.fc_subdept
	,S.fc_category
	,S.fc_subcategory
	,S.fc_class
	,S.product_status_code 
	,S.product_status_desc 
	,S.attribute_1 
	,S.attribute_2 
	,S.attribute_3 
	,S.attribute_4 
	,S.attribute_5 
	,S.attribute_6 
	,S.attribute_7 
	,S.attribute_8 
	,S.attribute_9 
	,S.attribute_10 
FROM product_dim_staging S 
LEFT OUTER JOIN product_dim dw ON 
    dw.upc = S.upc
WHERE 
    dw.product_key IS NULL

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update product_staging ',10,1, @timeStr) WITH NOWAIT
UPDATE s SET
    s.brand_name = t.brand_name
    ,s.item_description = t.item_description
    ,s.product_size = t.product_size
    ,s.unit_of_measure = t.unit_of_measure
    ,s.department_key = t.department_key
    ,s.department_name = t.department_name
    ,s.subdepartment_key = t.subdepartment_key
    ,s.subdepartment_name = t.subdepartment_name
    ,s.product_type_code = t.product_type_code
    ,s.product_type_desc = t.product_type_desc
	,s.fc_dept = t.fc_dept
	,s.fc_subdept = t.fc_subdept
	,s.fc_category = t.fc_category
	,s.fc_subcategory = t.fc_subcategory
	,s.fc_class = t.fc_class
	,s.change_date_key = dbo.fn_DateToDateKey(GETDATE())
	,product_status_code = t.product_status_code
	,product_status_desc = t.product_status_desc
	,attribute_1 = t.attribute_1
	,attribute_2 = t.attribute_2
	,attribute_3 = t.attribute_3 
	,attribute_4 = t.attribute_4
	,attribute_5 = t.attribute_5 
	,attribute_6 = t.attribute_6
	,attribute_7 = t.attribute_7
	,attribute_8 = t.attribute_8
	,attribute_9 = t.attribute_9
	,attribute_10 = t.attribute_10
from 
	product_dim_staging s
inner join product_dim_temp t ON
    t.upc = s.upc
where
    s.brand_name <> t.brand_name
    or s.item_description <> t.item_description
    or s.product_size <> t.product_size
    or s.unit_of_measure <> t.unit_of_measure
    or exists (select s.department_key, s.department_name, s.subdepartment_key, s.subdepartment_name
               except select t.department_key, t.department_name, t.subdepartment_key, t.subdepartment_name)
    or s.product_type_code <> t.product_type_code
    or s.product_type_desc <> t.product_type_desc
	or s.fc_dept <> t.fc_dept
	or s.fc_subdept <> t.fc_subdept
	or s.fc_category <> t.fc_category
	or s.fc_subcategory <> t.fc_subcategory
	or s.fc_class <> t.fc_class
	or s.product_status_code <> t.product_status_code
	or s.product_status_desc <> t.product_status_desc
	or s.attribute_1 <> t.attribute_1
	or s.attribute_2 <> t.attribute_2
	or s.attribute_3 <> t.attribute_3 
	or s.attribute_4 <> t.attribute_4
	or s.attribute_5 <> t.attribute_5 
	or s.attribute_6 <> t.attribute_6
	or s.attribute_7 <> t.attribute_7
	or s.attribute_8 <> t.attribute_8
	or s.attribute_9 <> t.attribute_9
	or s.attribute_10 <> t.attribute_10

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update product_dim ',10,1, @timeStr) WITH NOWAIT
update p set
    p.brand_name = s.brand_name
    ,p.item_description = s.item_description
    ,p.product_size = s.product_size
    ,p.unit_of_measure = s.unit_of_measure
    ,p.department_key = s.department_key
    ,p.department_name = s.department_name
    ,p.subdepartment_key = s.subdepartment_key
    ,p.subdepartment_name = s.subdepartment_name
    ,p.product_type_code = s.product_type_code
    ,p.product_type_desc = s.product_type_desc
	,p.fc_dept = s.fc_dept
	,p.fc_subdept = s.fc_subdept
	,p.fc_category = s.fc_category
	,p.fc_subcategory = s.fc_subcategory
	,p.fc_class = s.fc_class
    ,p.change_date_key = s.change_date_key
	,p.product_status_code  = s.product_status_code
	,p.product_status_desc = s.product_status_desc
	,p.attribute_1 = s.attribute_1
	,p.attribute_2 = s.attribute_2 
	,p.attribute_3 = s.attribute_3
	,p.attribute_4 = s.attribute_4
	,p.attribute_5 = s.attribute_5
	,p.attribute_6 = s.attribute_6
	,p.attribute_7 = s.attribute_7
	,p.attribute_8 = s.attribute_8
	,p.attribute_9 = s.attribute_9
	,p.attribute_10 = s.attribute_10
from 
	product_dim p
inner join product_dim_staging s on
    s.product_key = p.product_key
where 
    s.brand_name <> p.brand_name
    or s.item_description <> p.item_description
    or s.product_size <> p.product_size
    or s.unit_of_measure <> p.unit_of_measure
    or exists (select s.department_key, s.department_name, s.subdepartment_key, s.subdepartment_name
               except select p.department_key, p.department_name, p.subdepartment_key, p.subdepartment_name)
    or s.product_type_code <> p.product_type_code
    or s.product_type_desc <> p.product_type_desc
	or s.fc_dept <> p.fc_dept
	or s.fc_subdept <> p.fc_subdept
	or s.fc_category <> p.fc_category
	or s.fc_subcategory <> p.fc_subcategory
	or s.fc_class <> p.fc_class
	or s.product_status_code <> p.product_status_code
	or s.product_status_desc <> p.product_status_desc
	or s.attribute_1 <> p.attribute_1
	or s.attribute_2 <> p.attribute_2
	or s.attribute_3 <> p.attribute_3 
	or s.attribute_4 <> p.attribute_4
	or s.attribute_5 <> p.attribute_5 
	or s.attribute_6 <> p.attribute_6
	or s.attribute_7 <> p.attribute_7
	or s.attribute_8 <> p.attribute_8
	or s.attribute_9 <> p.attribute_9
	or s.attribute_10 <> p.attribute_10
 
-- flag any items as deleted if they *do not* exist in app db -- but do exist in the data warehouse.
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] fill #del_item ',10,1, @timeStr) WITH NOWAIT
SELECT UPC into #del_item from product_dim p WHERE NOT EXISTS (
	SELECT upc FROM raw_Product prod WHERE prod.upc = p.upc
)
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] flag deletes in product_dim ',10,1, @timeStr) WITH NOWAIT
DECLARE @dateKey INT
SELECT @dateKey = dbo.fn_DateToDateKey(GETDATE())
UPDATE p SET 
	delete_date_key = @dateKey
FROM 
	product_dim p
INNER JOIN #del_item di ON
	di.upc = p.upc
WHERE
	p.delete_date_key = 19000101

-- clear delete_date_key if any items 'came back from the dead'
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] resurrect dead items that exist again',10,1, @timeStr) WITH NOWAIT
UPDATE product_dim SET 
	delete_date_key = 19000101 
WHERE 
	product_key IN (
		SELECT DISTINCT product_key from product_dim p WHERE 
			p.delete_date_key <> 19000101 
			AND EXISTS (
				SELECT upc FROM raw_Product prod WHERE prod.upc = p.upc
			)
	)

-- delete subdepartment_dim if no products assigned to it
delete
	sd
from 
	subdepartment_dim sd 
where 
	not exists (select 1 from raw_department rd where rd.DepartmentId = sd.subdepartment_key)
	and not exists (select 1 from product_dim p where p.subdepartment_key = sd.subdepartment_key)

SET @msg = 'DwLoad_Product_008_HandleProductDimension stop'
INSERT INTO s3_message_log (log_time, source, is_error, message) 
	VALUES (GETDATE(), 'DwLoad', 1, @msg)";
		/// <summary>
		/// Rebuilds supplier_product_dim_temp from raw_SupplierProduct; the inner joins drop rows
		/// whose UPC or supplier has no dimension row. Base unit cost is cost divided by pack, or 0
		/// when the pack is 0 or NULL. The allowance for yesterday is the largest 'N' allowance
		/// plus all 'A' allowances, divided by pack. For example, base 2.00, N 6, A 4.20, pack 12
		/// and billback 0.10 give an extended cost of 2.00-0.85-0.10 = 1.05. New pairs are written
		/// to history before the dimension insert, since after it the outer join would find them.
		/// The temp checksum uses a literal 19000101, so a deleted pair that returns is rewritten
		/// and undeleted.
		/// </summary>
		const string DwLoad_Product_009_HandleSupplierProductDimension = @"ALTER PROCEDURE [dbo].[DwLoad_Product_009_HandleSupplierProductDimension]
AS

DECLARE @timeStr VARCHAR(440)
DECLARE @msg VARCHAR(1024)

SET @msg = 'DwLoad_Product_009_HandleSupplierProductDimension start'
INSERT INTO s3_message_log (log_time, source, is_error, message)
	VALUES (GETDATE() ,'DwLoad' ,1 ,@msg)

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] truncate and fill supplier_product_dim_temp ',10,1, @timeStr) WITH NOWAIT
TRUNCATE TABLE supplier_product_dim_temp
INSERT supplier_product_dim_temp WITH (TABLOCKX) SELECT
	p.product_key
	,s.supplier_key
	,pack=packagesize
	,sku=CASE
		when suppliersku = '0000000000000' THEN ''
		else ISNULL(suppliersku, '') 
	END
	,slow_moving_indicator=ISNULL(smi,'')
	,msrp=ISNULL(msrp,0)
	,base_unit_cost=CASE
				when packagesize = 0 THEN 0
				when packagesize IS NULL THEN 0
				else ISNULL(productcost, 0)/packagesize 
	END
	,extended_unit_cost=0
	,unit_allowance_amount=0
	,billback_amount=0
	,scanback_amount=0
	,markup_amount = ISNULL(markup.markupamount, 0)
FROM
	raw_SupplierProduct sp
INNER JOIN product_dim p ON
	p.upc = sp.upc
INNER JOIN supplier_dim s ON
	s.supplier_id = sp.supplierid
LEFT OUTER JOIN raw_ProductMarkup markup ON
	markup.markupid = sp.markupid

-- ALLOWANCES
--   Combine all AllowanceType=A with single largest AllowanceType=N
--   Use yesterday as 'today' because we're calculating for yesterday
--   Step 1: find single largest 'N' allowance effective yesterday
--   Step 2: sum all 'A' AllowanceTypes effective yesterday
--   Step 3: combine results of step 1 and step 2
DECLARE @yesterday DATETIME = CONVERT(VARCHAR, DATEADD(dd,-1,GETDATE()), 101)

-- Step 1: find single largest 'N' allowance
SET @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] find single largest AllowanceType=N',10,1, @timeStr) WITH NOWAIT
select
	product_key
	,supplier_key
	,max(AllowanceAmount) as allow_amt
into
	#nc_allows
from
	raw_AllowanceBatchHeader abh
inner join raw_AllowanceBatchDetail abd on
	abd.BatchId = abh.BatchId
inner join product_dim p on
	p.upc = abd.upc
inner join supplier_dim s on
	s.supplier_id = abh.supplierid
where  
	abd.AllowanceType = 'N'
	and abh.AllowanceStartDate <= @yesterday
	and abh.AllowanceEndDate >= @yesterday
group by
	product_key
	,supplier_key

-- Step 2: sum all 'A' AllowanceTypes effective yesterday
SET @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] sum AllowanceType=A',10,1, @timeStr) WITH NOWAIT
select
	p.product_key
	,s.supplier_key
	,sum(allowanceamount) as allow_amt
INTO 
	#normal_allows
from
	raw_AllowanceBatchDetail abd
inner join raw_AllowanceBatchHeader abh on
	abh.batchid = abd.batchid
inner join product_dim p on
	p.upc = abd.upc
inner join supplier_dim s on
	s.supplier_id = abh.supplierid
where 
	abh.AllowanceStartDate <= @yesterday
	and abh.AllowanceEndDate >= @yesterday
	and abd.AllowanceType = 'A'
group by
	p.product_key, s.supplier_key

-- Step 3: combine results of step 1 and step 2
SET @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] combine N and A allowances',10,1, @timeStr) WITH NOWAIT
;with cte as (
	select * from #nc_allows
	union all select * from #normal_allows
)
select
	product_key
	,supplier_key
	,sum(allow_amt) as total_case_deal
into 
    #sum_deals
from
	cte
group by
	product_key
	,supplier_key
create index pk_sumdeals on #sum_deals(product_key, supplier_key)

-- update total per-unit allowances in effect
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] populate unit_allowance_deal ',10,1, @timeStr) WITH NOWAIT
UPDATE supplier_product_dim_temp WITH (TABLOCKX) SET
	unit_allowance_amount = CASE
				when supplier_product_dim_temp.pack = 0 THEN 0
				else total_case_deal / supplier_product_dim_temp.pack
	END
FROM
	#sum_deals
WHERE 
	#sum_deals.product_key = supplier_product_dim_temp.product_key and
	#sum_deals.supplier_key = supplier_product_dim_temp.supplier_key

-- jdoe ON 2008-09-22: fill raw_billback from raw_ProductCostAdjustment
-- roll-up all active data into 1 row per upc
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] summarize billback ',10,1, @timeStr) WITH NOWAIT
TRUNCATE TABLE raw_billback
TRUNCATE TABLE raw_Scanback
INSERT INTO raw_billback SELECT
	Upc
	,SUM(Amount)
FROM
	raw_ProductCostAdjustment pca
WHERE
	@yesterday BETWEEN pca.StartDate and pca.EndDate
GROUP BY
	pca.Upc

-- grab billback amounts
UPDATE t WITH (TABLOCKX) SET
	t.billback_amount = bb.bbamount
FROM
	supplier_product_dim_temp t
INNER JOIN product_dim p ON
    p.product_key = t.product_key
INNER JOIN raw_billback bb ON
	bb.upc = p.upc

-- extend to extended_unit_cost
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] calculate extended_unit_cost ',10,1, @timeStr) WITH NOWAIT
UPDATE supplier_product_dim_temp WITH (TABLOCKX) SET
	extended_unit_cost = base_unit_cost - ISNULL(unit_allowance_amount,0) - ISNULL(billback_amount,0) - ISNULL(scanback_amount,0)

-- put the new rows in supplier_product_dim_history
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert supplier_product_dim_history ',10,1, @timeStr) WITH NOWAIT
DECLARE @auditDateKey INT
SELECT @auditDateKey = dbo.fn_DateToDateKey(GETDATE())
INSERT supplier_product_dim_history	(
	product_key,
	supplier_key,
	audit_date_key,
	pack,
	sku,
	slow_moving_indicator,
	msrp,
	base_unit_cost,
	extended_unit_cost,
	unit_allowance_amount,
	billback_amount,
	scanback_amount,
	create_date_key,
	change_date_key,
	delete_date_key,
	markup_amount
) SELECT
	t.product_key
	,t.supplier_key
	,@auditDateKey
	,t.pack
	,t.sku
	,t.slow_moving_indicator
	,t.msrp
	,t.base_unit_cost
	,t.extended_unit_cost
	,t.unit_allowance_amount
	,t.billback_amount
	,t.scanback_amount
	,@auditDateKey
	,19000101
	,19000101
	,t.markup_amount
FROM 
	supplier_product_dim_temp t
LEFT OUTER JOIN supplier_product_dim d ON 
	d.product_key = t.product_key
	AND d.supplier_key = t.supplier_key
WHERE 
    d.product_key IS NULL
	AND d.supplier_key IS NULL

-- add new records to supplier_product_dim
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert supplier_product_dim ',10,1, @timeStr) WITH NOWAIT
INSERT INTO supplier_product_dim (
	product_key,
	supplier_key,
	pack,
	sku,
	slow_moving_indicator,
	msrp,
	base_unit_cost,
	extended_unit_cost,
	unit_allowance_amount,
	billback_amount,
	scanback_amount,
	create_date_key,
	change_date_key,
	delete_date_key,
	markup_amount
) SELECT
	t.product_key
	,t.supplier_key
	,t.pack
	,t.sku
	,t.slow_moving_indicator
	,t.msrp
	,t.base_unit_cost
	,t.extended_unit_cost
	,t.unit_allowance_amount
	,t.billback_amount
	,t.scanback_amount
	,dbo.fn_DateToDateKey(GETDATE())
	,19000101
	,19000101
	,t.markup_amount
FROM 
	supplier_product_dim_temp t
LEFT OUTER JOIN supplier_product_dim d ON 
	d.product_key = t.product_key
	AND d.supplier_key = t.supplier_key
WHERE 
	d.product_key IS NULL
	AND d.supplier_key IS NULL

-- find rows to mark as deleted
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] identify deleted rows ',10,1, @timeStr) WITH NOWAIT
DECLARE @deleteKeys TABLE (
	product_key INT NOT NULL 
	,supplier_key INT NOT NULL
)
INSERT INTO @deleteKeys SELECT
	spd.product_key
	,spd.supplier_key
FROM
	supplier_product_dim spd
LEFT OUTER JOIN supplier_product_dim_temp t ON
	t.supplier_key = spd.supplier_key
	AND t.product_key = spd.product_key
WHERE
	t.supplier_key IS NULL
	and t.product_key IS NULL
	AND spd.delete_date_key = 19000101

-- mark rows as deleted
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] mark rows deleted ',10,1, @timeStr) WITH NOWAIT
UPDATE spd SET
	delete_date_key = dbo.fn_DateToDateKey(GETDATE())
FROM
	supplier_product_dim spd
INNER JOIN @deleteKeys k ON
	k.product_key = spd.product_key
	AND k.supplier_key = spd.supplier_key

-- calculate checksums to get differences betwen _temp and _dimension
-- specifying '19000101' for delete_date_key is necessary to 'resurrect' 
-- suplierproduct records there went away and then come back later on the same item.
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] calculate checksum #1 ',10,1, @timeStr) WITH NOWAIT
TRUNCATE TABLE supplier_product_temp_checksum
INSERT supplier_product_temp_checksum
SELECT
	product_key
	,supplier_key
	,checksum(pack,sku,slow_moving_indicator,msrp,base_unit_cost,extended_unit_cost,unit_allowance_amount,billback_amount,scanback_amount,markup_amount, 19000101) as checksum
from 
	supplier_product_dim_temp

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] calculate checksum #2 ',10,1, @timeStr) WITH NOWAIT
TRUNCATE TABLE supplier_product_dim_checksum
INSERT supplier_product_dim_checksum SELECT
	product_key
	,supplier_key
	,checksum(pack,sku,slow_moving_indicator,msrp,base_unit_cost,extended_unit_cost,unit_allowance_amount,billback_amount,scanback_amount,markup_amount, delete_date_key) as checksum
from
	supplier_product_dim

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update supplier_product_dim ',10,1, @timeStr) WITH NOWAIT
UPDATE d SET
	d.pack = t.pack,
	d.sku = t.sku,
	d.slow_moving_indicator = t.slow_moving_indicator,
	d.msrp = t.msrp,
	d.base_unit_cost = t.base_unit_cost,
	d.extended_unit_cost = t.extended_unit_cost,
	d.unit_allowance_amount = t.unit_allowance_amount,
	d.billback_amount = t.billback_amount,
	d.scanback_amount = t.scanback_amount,
	d.change_date_key = dbo.fn_DateToDateKey(GETDATE()),
	d.delete_date_key = 19000101,
	d.markup_amount = t.markup_amount
from
	supplier_product_dim d
inner join supplier_product_dim_temp t on
	t.supplier_key = d.supplier_key
	and t.product_key = d.product_key
inner join supplier_product_temp_checksum tc on
	tc.supplier_key = d.supplier_key
	and tc.product_key = d.product_key
inner join supplier_product_dim_checksum dc on
	dc.supplier_key = d.supplier_key
	and dc.product_key = d.product_key
where 
	tc.checksum <> dc.checksum

-- put the changed rows in supplier_product_dim_history
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert supplier_product_dim_history ',10,1, @timeStr) WITH NOWAIT
INSERT supplier_product_dim_history	(
	product_key,
	supplier_key,
	audit_date_key,
	pack,
	sku,
	slow_moving_indicator,
	msrp,
	base_unit_cost,
	extended_unit_cost,
	unit_allowance_amount,
	billback_amount,
	scanback_amount,
	create_date_key,
	change_date_key,
	delete_date_key,
	markup_amount
) SELECT
	d.product_key
	,d.supplier_key
	,@auditDateKey
	,d.pack
	,d.sku
	,d.slow_moving_indicator
	,d.msrp
	,d.base_unit_cost
	,d.extended_unit_cost
	,d.unit_allowance_amount
	,d.billback_amount
	,d.scanback_amount
	,d.create_date_key
	,d.change_date_key
	,d.delete_date_key
	,d.markup_amount
from 
	supplier_product_dim d
inner join supplier_product_dim_temp t on
	t.supplier_key = d.supplier_key
	and t.product_key = d.product_key
inner join supplier_product_temp_checksum tc on
	tc.supplier_key = d.supplier_key
	and tc.product_key = d.product_key
inner join supplier_product_dim_checksum dc on
	dc.supplier_key = d.supplier_key
	and dc.product_key = d.product_key
where 
	tc.checksum <> dc.checksum

SET @msg = 'DwLoad_Product_009_HandleSupplierProductDimension stop'
INSERT INTO s3_message_log (log_time, source, is_error, message)
	VALUES (GETDATE() ,'DwLoad' ,1 ,@msg)";
		/// <summary>
		/// Builds product_store_dim_temp for every product_dim and store_dim pair, with the primary
		/// supplier key or 0. Its normal unit price is price divided by dealqty, so 5.00 for 2
		/// gives 2.50. temp_price then gathers regular-retail rows, skipping dw_param's
		/// ignore_store_numbers, and rows from released batches active yesterday whose bucket
		/// affects pricing. Its two indexes are dropped before the load and recreated after, so
		/// both must exist beforehand. Zero batch prices take the lowest positive batch price, or
		/// else regular retail, and the coupon rules mark rows handled. For each UPC and store, the
		/// lowest scan_price row, with ties broken by limit then priority, sets the promoted price
		/// if it is a batch row.
		/// </summary>
		const string DwLoad_Product_010_HandleProductStoreDimension = @"ALTER       PROCEDURE [dbo].[DwLoad_Product_010_HandleProductStoreDimension] 
AS

DECLARE @timeStr VARCHAR(440)
DECLARE @msg VARCHAR(1024)

SET @msg = 'DwLoad_Product_010_HandleProductStoreDimension start'
INSERT INTO s3_message_log (log_time, source, is_error, message) 
		VALUES (GETDATE(), 'DwLoad', 1, @msg)

DECLARE @regRetailBucketKey INT
SELECT @regRetailBucketKey = CAST(ISNULL(param_value,0) AS INT) FROM dw_param WHERE param_name = 'regular_retail_pricing_bucket_key'

DECLARE @ignoreStoreNumbers VARCHAR(1024)
SELECT @ignoreStoreNumbers = param_value FROM dw_param WHERE param_name = 'ignore_store_numbers'

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] truncating product_store_dim_temp ',10,1, @timeStr) WITH NOWAIT
TRUNCATE TABLE product_store_dim_temp

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] filling product_store_dim_temp ',10,1, @timeStr) WITH NOWAIT
INSERT product_store_dim_temp WITH (TABLOCKX) SELECT
	p.product_key, 
	s.store_key,
    ISNULL(supp.supplier_key, 0),
    0,  -- lowest_unit_price
    CASE 
	WHEN pp.price IS NULL THEN 0
        WHEN pp.dealqty=1 OR pp.dealqty IS NULL OR pp.dealqty=0 THEN pp.price 
        WHEN pp.dealqty>1 THEN pp.price/pp.dealqty 
    END,  -- normal_unit_price
    0,  -- promoted_unit_price
    isnull(ps.reportingcode,''),
    isnull(ps.foodstamp,0),
    isnull(ps.wic,0),
    isnull(ps.taxa,0),
    isnull(ps.taxb,0),
    isnull(ps.taxc,0),
    isnull(ps.taxd,0),
    isnull(ps.taxe,0),
    isnull(ps.taxf,0),
    isnull(ps.posvalid,0),
    isnull(r4.posdescription,''),
    isnull(r4.keepitemmovement,0),
    isnull(r4.pricerequired,0),
    isnull(r4.couponfamilycurrent,0),
    isnull(r4.couponfamilyprevious,0),
    isnull(r4.authsale,0),
    isnull(r4.user1,0),
    isnull(r4.user2,0),
    isnull(r4.user3,0),
    isnull(r4.user4,0),
    isnull(r4.userdata1,0),
    isnull(r4.userdata2,0),
    isnull(r4.linkcode,0),
    isnull(r4.itemlinktodeposit,0),
	@regRetailBucketKey
FROM 
	product_dim p
CROSS JOIN 
    store_dim s
LEFT OUTER JOIN raw_MultiStoreSupplier mss ON
    mss.upc = p.upc
    and mss.storeid = s.store_id
    and mss.isprimarysupplier = 1
LEFT OUTER JOIN supplier_dim supp ON
    supp.supplier_id = mss.supplierid
LEFT OUTER JOIN supplier_product_dim spd ON
    spd.product_key = p.product_key
    AND spd.supplier_key = supp.supplier_key
LEFT OUTER JOIN raw_ProductStore ps ON
    ps.upc = p.upc
    AND ps.storeid = s.store_id
LEFT OUTER JOIN raw_Register4680 r4 ON
    r4.upc = p.upc
    AND r4.storeid = s.store_id
LEFT OUTER JOIN raw_ProductPriceNormal pp ON
    pp.upc = p.upc
    AND pp.storeid = s.store_key

-- get the regular retails
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] clear temp_price ',10,1, @timeStr) WITH NOWAIT
TRUNCATE TABLE temp_price
DROP INDEX [temp_price].[IX_batchid]
DROP INDEX [temp_price].[IX_upc_storeid_price_limit]

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] load regular retails in temp_price ',10,1, @timeStr) WITH NOWAIT
INSERT INTO temp_price WITH (TABLOCKX) 
	(storeid, upc, reg_price_method, reg_price, reg_dealqty, reg_unit_price, batchid, 
	batch_price_method, batch_price, batch_multiple, batch_promo_code, batch_deal_price, batch_multi_price_group,
	coupon_upc, coupon_type, coupon_price, coupon_deal_qty, coupon_pts_only, limit,
	price, coupon_reduction_amount, scan_price, handled, pricing_bucket_key, priority)
SELECT 
	ppn.storeid,
	ppn.upc,
	ppn.pricemethod,
	ppn.price, 
	ppn.dealqty,
	ppn.price / ppn.dealqty,
	NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL,
	CASE 
		WHEN SUBSTRING(ppn.upc, 1,3) = '002' THEN ppn.price
		ELSE ppn.price / ppn.dealqty -- price
	END,
	0, -- coupon_reduction_amount
	CASE 
		WHEN SUBSTRING(ppn.upc, 1,3) = '002' THEN ppn.price
		ELSE ppn.price / ppn.dealqty -- scan_price
	END,
	1, -- handled
	@regRetailBucketKey,
	0  -- priority
FROM 
	raw_ProductPriceNormal ppn WITH (NOLOCK)
WHERE 
	storeid NOT IN (SELECT value FROM dbo.fn_SplitINT(@ignoreStoreNumbers, ','))


-- push all active batches into temp_price 
-- for batches that have a type where productbatchtype.affectspricing=1 (yes)
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] load active batches into temp_price',10,1, @timeStr) WITH NOWAIT
INSERT INTO temp_price WITH (TABLOCKX)
	(storeid, upc, reg_price_method, reg_price, reg_dealqty, reg_unit_price, batchid, 
	batch_price_method, batch_price, batch_multiple, batch_promo_code, batch_deal_price, batch_multi_price_group,
	coupon_upc, coupon_type, coupon_price, coupon_deal_qty, coupon_pts_only, limit,
	price, coupon_reduction_amount, scan_price, handled, pricing_bucket_key, priority)
SELECT
	pbs.StoreId,
	pbd.upc,
	ppn.pricemethod,
	ppn.price,
	ppn.dealqty,
	ppn.price / ppn.dealqty,
	pbd.batchid,
	pbd.batchpricemethod,
	pbd.batchspecialprice,
	CASE 
		WHEN ISNULL(pbd.batchdealqty, 0) = 0 THEN 1
		ELSE pbd.batchdealqty
	END,
	ISNULL(pbd.promocode, 0),
	pbd.batchdealprice,
	ISNULL(pbd.batchmultipricegroup, 0),
	coup_ppn.upc,
	coup_ppn.pricemethod,
	coup_ppn.price,
	coup_ppn.dealqty,
	coup_reg.advertized,
	NULL, NULL, NULL, NULL, NULL, 
	ISNULL(bu.pricing_bucket_key, 0),
	bu.priority
FROM 
	raw_ProductBatchHeader pbh WITH (NOLOCK)
INNER JOIN raw_ProductBatchStore pbs WITH (NOLOCK) ON
	pbs.batchid = pbh.batchid
INNER JOIN raw_ProductBatchDetail pbd WITH (NOLOCK) ON
	pbd.batchid = pbh.batchid
INNER JOIN raw_ProductPriceNormal ppn WITH (NOLOCK) ON
	ppn.upc = pbd.upc
	AND ppn.StoreId = pbs.StoreId
INNER JOIN pricing_bucket_dim bu WITH (NOLOCK) ON
	bu.pricing_bucket_key = pbh.ProductBatchTypeId
	AND bu.affects_pricing = 1
LEFT OUTER JOIN raw_ProductPriceNormal coup_ppn WITH (NOLOCK) ON
	coup_ppn.upc = pbd.couponupc
	AND coup_ppn.StoreId = pbs.StoreId
LEFT OUTER JOIN raw_Register4680 coup_reg WITH (NOLOCK) ON
	coup_reg.upc = pbd.couponupc
	AND coup_reg.storeid = pbs.StoreId
WHERE 
	pbh.startdate <= CONVERT(VARCHAR,DATEADD(dd, -1, GETDATE()),101)
	AND pbh.enddate >= CONVERT(VARCHAR,DATEADD(dd, -1, GETDATE()),101)
	AND pbh.ReleasedTime IS NOT NULL
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] indexing temp_price',10,1, @timeStr) WITH NOWAIT
CREATE  CLUSTERED  INDEX [IX_upc_storeid_price_limit] ON [dbo].[temp_price]([upc], [storeid], [price], [limit]) ON [PRIMARY]
CREATE  INDEX [IX_batchid] ON [dbo].[temp_price]([batchid]) ON [PRIMARY]

-- just need only fill this out FOR the regular retail row
-- SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
-- RAISERROR('[%s] extending regular retail in temp_price',10,1, @timeStr) WITH NOWAIT
-- UPDATE temp_price WITH (tablockx) SET 
-- 	price = reg_price / reg_dealqty,
-- 	coupon_reduction_amount=0,
-- 	handled=1
-- WHERE batchid IS NULL


-- copy price, dealqty, pricemethod to all batches with zero price, from the 'lowest' batch price
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] finding low batch price in temp_price',10,1, @timeStr) WITH NOWAIT
SELECT DISTINCT 
	storeid, 
	upc,
	(SELECT TOP 1 
		batchid 
	FROM 
		temp_price p2 
	WHERE 
		p2.storeid = p1.storeid 
		AND p2.upc = p1.upc 
		AND batchid IS NOT NULL 
		AND batch_price > 0	
	ORDER BY 
		p2.batch_price, 
		p2.limit ) as batchid
INTO
	#lowestBatch
FROM
	temp_price p1
WHERE
	batchid IS NOT NULL
	
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] updating zero batch prices with low batch price in temp_price',10,1, @timeStr) WITH NOWAIT
UPDATE p SET
	p.batch_price = p2.batch_price,
	p.batch_multiple = p2.batch_multiple,
	p.batch_price_method = p2.batch_price_method
FROM
	temp_price p WITH (tablockx) 
INNER JOIN #lowestBatch l ON
	l.storeid = p.storeid
	AND l.upc = p.upc
INNER JOIN temp_price p2 ON
	p2.upc = l.upc
	AND p2.batchid = l.batchid
	AND p2.storeid = l.storeid
WHERE
	p.batchid IS NOT NULL 
	AND p.batch_price = 0


-- if there are still zero batch prices, replace zero batch price with regular retail
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] updating zero batch prices regular retail temp_price',10,1, @timeStr) WITH NOWAIT
UPDATE temp_price WITH (tablockx) SET 
	batch_price = reg_price,
	batch_multiple = reg_dealqty,
	batch_price_method = reg_price_method
WHERE 
	batchid IS NOT NULL 
	AND batch_price = 0

UPDATE temp_price WITH (tablockx) SET 
	batch_multiple = reg_dealqty 
WHERE 
	batchid IS NOT NULL 
	AND batch_multiple = 0

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] calculating pricing in temp_price',10,1, @timeStr) WITH NOWAIT

-- extend batch_price, batch_multiple
-- TODO: should this happen here for all batches?
UPDATE temp_price WITH (tablockx) SET 
	price = CASE
				WHEN SUBSTRING(upc,1,3) = '002' THEN batch_price
				ELSE batch_price / batch_multiple 
			END
WHERE 
	batchid IS NOT NULL

-- handle items in batches WITH no coupons attached
UPDATE temp_price WITH (tablockx) SET 
	coupon_reduction_amount=0, 
	scan_price=price,
	handled = 1
WHERE 
	batchid IS NOT NULL 
	AND coupon_upc IS NULL
	AND batch_price_method IN ('A', 'B', 'C')
	
-- isolate limit for coupons where User3=0 (rightmost char OF a 2-digit integer)
UPDATE p SET 
	limit = coupon_deal_qty % 10 
FROM
	temp_price p WITH (TABLOCKX)
INNER JOIN raw_ProductPriceNormal AS ppc ON
	ppc.Upc = p.coupon_upc
	AND ppc.PriceType ='N'
	AND ppc.StoreId = p.storeid
INNER JOIN raw_Register4680 reg ON
	reg.Upc = p.coupon_upc
	AND reg.StoreID = p.storeid
WHERE 
	p.coupon_deal_qty IS NOT NULL
	AND ISNULL(reg.User3, 0) = 0

-- if coupon's User3 flag is on (Big Cpn Limit), limit=entire DealQty
UPDATE p SET 
	limit = coupon_deal_qty
FROM
	temp_price p WITH (TABLOCKX)
INNER JOIN raw_ProductPriceNormal ppc ON
	ppc.Upc = p.coupon_upc
	AND ppc.PriceType ='N'
	AND ppc.StoreId = p.storeid
INNER JOIN raw_Register4680 reg ON
	reg.Upc = p.coupon_upc
	AND reg.StoreID = p.storeid
WHERE 
	p.coupon_deal_qty IS NOT NULL
	AND ISNULL(reg.User3, 0) = 1
	
-- calculate coupon_reduction_amount for %off promotions
UPDATE temp_price WITH (tablockx) SET 
	coupon_reduction_amount = ((batch_price/batch_multiple) * ((coupon_price-980) * .1)), 
	handled=2 
WHERE coupon_type = 'E' AND coupon_price > 980.00 AND coupon_price < 990.00 AND handled IS NULL
UPDATE temp_price SET 
	coupon_reduction_amount = ((batch_price/batch_multiple) * ((coupon_price-990) * .1)), 
	handled=3 
WHERE coupon_type = 'E' AND coupon_price > 990.00 AND coupon_price < 999.01 AND handled IS NULL

-- cents OFF
UPDATE temp_price WITH (tablockx) SET 
	coupon_reduction_amount = coupon_price / limit, 
	handled=4 
WHERE coupon_type = 'A' AND coupon_price > 0.01 AND (coupon_pts_only IS NULL OR coupon_pts_only = 0) AND handled IS NULL

-- cents OFF 'D' coupon
UPDATE temp_price WITH (tablockx) SET 
	coupon_reduction_amount = coupon_price / limit, 
	handled=12 
WHERE coupon_type = 'D' AND coupon_price > 0.01 AND (coupon_pts_only IS NULL OR coupon_pts_only = 0) AND handled IS NULL

-- net price 
UPDATE temp_price WITH (tablockx) SET 
	coupon_reduction_amount = price - coupon_price, 
	handled = 5 
WHERE coupon_type = 'E' AND coupon_price >= 0 AND limit = 1 AND handled IS NULL

-- calculate the actual scanning price (apply coupon_reduction_amount)
UPDATE temp_price WITH (tablockx) SET 
	scan_price = price - coupon_reduction_amount 
WHERE handled IS NOT NULL

-- BxGy
UPDATE temp_price WITH (tablockx) SET 
	coupon_reduction_amount = price / limit, 
	scan_price = price - (price/limit), 
	handled=6 
WHERE batchid IS NOT NULL AND coupon_type='E' AND coupon_price = 0 AND limit > 1 AND handled IS NULL

-- qty/price (e.g. 2/$5)
UPDATE temp_price WITH (tablockx) SET 
	scan_price = coupon_price / limit, 
	coupon_reduction_amount = price - (coupon_price/limit), 
	handled = 7 
WHERE coupon_type = 'E' AND coupon_price <> 0 AND coupon_price > reg_unit_price AND handled IS NULL

-- jdoe on 2008-09-29 ignore turkey buck pricing schemes
-- for purposes of calculating price history in data warehouse
-- turkey buck
-- SET scan_price TO 0.02 TO make it beat ALL pricing schemes EXCEPT 'meal deal'
-- UPDATE temp_price WITH (tablockx) SET 
-- 	scan_price = 0.02, 
-- 	coupon_reduction_amount = price - 0.02, 
-- 	handled = 8 
-- WHERE coupon_type = 'A' AND coupon_pts_only = 1 AND handled IS NULL

-- jdoe on 2008-09-29 ignore this pricing schemes
-- for purposes of calculating price history in data warehouse
-- meal deal
-- SET scan_price TO 0.01 TO make it beat ALL pricing schemes including 'turkey buck'
-- UPDATE temp_price WITH (tablockx) SET 
-- 	scan_price = coupon_price / limit, 
-- 	coupon_reduction_amount = price - (coupon_price/limit), 
-- 	handled = 9 
-- WHERE coupon_type = 'D' AND coupon_price = .01 AND handled IS NULL

-- jdoe on 2008-09-29 ignore this pricing schemes
-- for purposes of calculating price history in data warehouse
-- freebie
-- UPDATE temp_price WITH (tablockx) SET 
-- 	coupon_reduction_amount = price, 
-- 	scan_price = 0.00, 
-- 	handled=10 
-- WHERE batchid IS NOT NULL AND coupon_type='E' AND coupon_price = 0 AND limit = 1 AND handled IS NULL

-- PM D, Reduced $ w/ Minimum Qty
UPDATE temp_price WITH (tablockx) SET 
	scan_price = batch_deal_price
	,handled = 10
WHERE batch_price_method = 'D' AND ISNULL(coupon_upc,'') = ''

-- PM E, Reduced $ w/ Limited Qty
UPDATE temp_price WITH (tablockx) SET 
	scan_price = batch_deal_price
	,handled = 11
WHERE batch_price_method = 'E' AND ISNULL(coupon_upc,'') = ''

-- net value with limit
UPDATE temp_price SET 
	coupon_reduction_amount = price - coupon_price, 
	scan_price = coupon_price,
	price = coupon_price ,
	handled = 12 
WHERE coupon_type = 'E' AND coupon_price <> 0 AND coupon_price <= reg_unit_price AND handled IS NULL

-- debugging
-- if this query returns any items, we are missing handling a certain type of pricing
-- FUTURE: log this for email reporting???
-- select * from temp_price where handled is null and coupon_price > 0.02

-- get just the lowest prices, 1 row per upc & store
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] filling #lowPrice',10,1, @timeStr) WITH NOWAIT
--DROP TABLE #lowPrice
SELECT DISTINCT 
	storeid, 
	upc,
	(SELECT TOP 1 
		row_id
	FROM 
		temp_price p2 WITH (TABLOCKX)
	WHERE 
		p2.storeid = p1.storeid 
		AND p2.upc = p1.upc 
		AND p2.handled IS NOT NULL
	ORDER BY 
		p2.scan_price, 
		p2.limit,
		p2.priority ) as row_id
INTO
	#lowPrice
FROM
	temp_price p1
CREATE CLUSTERED INDEX IX_upc_storeid ON #lowPrice(upc, storeid)

-- set promoted_unit_price on product_store_dim_temp
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] updating product_store_dim_temp with low price',10,1, @timeStr) WITH NOWAIT

-- SELECT * FROM temp_price WHERE scan_price IS NULL
UPDATE pst SET
	pst.promoted_unit_price = p2.scan_price,
	pst.pricing_bucket_key = p2.pricing_bucket_key
FROM
	product_store_dim_temp pst WITH (TABLOCKX)
INNER JOIN product_dim p WITH (TABLOCKX) ON
	p.product_key = pst.product_key
INNER JOIN #lowPrice l WITH (TABLOCKX) ON
	l.storeid = pst.store_key
	AND l.upc = p.upc
	AND l.row_id IS NOT NULL
INNER JOIN temp_price p2 WITH (TABLOCKX) ON
	p2.storeid = l.storeid
	AND p2.upc = l.upc
	AND p2.row_id = l.row_id
WHERE
	p2.batchid IS NOT NULL

-- pick out the lowest price
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] setting lowest price in product_store_dim_temp',10,1, @timeStr) WITH NOWAIT
UPDATE product_store_dim_temp SET
	lowest_unit_price = CASE
	    WHEN promoted_unit_price < normal_unit_price AND promoted_unit_price <> 0 THEN promoted_unit_price
	    ELSE normal_unit_price
	END

-- put the new rows in product_store_dim_history
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] adding new rows to product_store_dim_history',10,1, @timeStr) WITH NOWAIT
INSERT product_store_dim_history (
    product_key,
    store_key,
    primary_vendor_key,
    lowest_unit_price,

    audit_date_key,
    create_date_key,
    change_date_key,
    delete_date_key,

	normal_unit_price,
	pricing_bucket_key
)
SELECT
    t.product_key,
    t.store_key,
    t.primary_vendor_key,
    t.lowest_unit_price,

    dbo.fn_DateToDateKey(GETDATE()),
    dbo.fn_DateToDateKey(GETDATE()),
    19000101,
    19000101,

	t.normal_unit_price,
	t.pricing_bucket_key
FROM product_store_dim_temp t 
LEFT OUTER JOIN product_store_dim d ON 
    d.product_key = t.product_key
    AND d.store_key = t.store_key
WHERE 
    d.product_key IS NULL
    AND d.store_key IS NULL

-- add new records to product_store_dim
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] adding new rows to product_store_dim',10,1, @timeStr) WITH NOWAIT
INSERT INTO product_store_dim (
    product_key, 
    store_key,
    primary_vendor_key,
    lowest_unit_price,
    normal_unit_price,
    promoted_unit_price,
    reporting_code,
    food_stamp_flag,
    wic_flag,
    tax_a_flag,
    tax_b_flag,
    tax_c_flag,
    tax_d_flag,
    tax_e_flag,
    tax_f_flag,
    pos_valid_flag,
    pos_description,
    keep_item_movement,
    price_required_flag,
    coupon_family_current,
    coupon_family_previous,    
	auth_sale_flag,
    user1_flag,
    user2_flag,
    user3_flag,
    user4_flag,
    userdata_1,
    userdata_2,
    link_code,
    item_link_to_deposit,
    create_date_key,
    change_date_key,
    delete_date_key,
	pricing_bucket_key
)
SELECT     
    ps.product_key, 
    ps.store_key,
    ps.primary_vendor_key,
    ps.lowest_unit_price,
    ps.normal_unit_price, 
    ps.promoted_unit_price,
    ps.reporting_code,
    ps.food_stamp_flag,
    ps.wic_flag,
    ps.tax_a_flag,
    ps.tax_b_flag,
    ps.tax_c_flag,
    ps.tax_d_flag,
    ps.tax_e_flag,
    ps.tax_f_flag,
    ps.pos_valid_flag,
    ps.pos_description,
    ps.keep_item_movement,
    ps.price_required_flag,
    ps.coupon_family_current,
    ps.coupon_family_previous,
    ps.auth_sale_flag,
    ps.user1_flag,
    ps.user2_flag,
    ps.user3_flag,
    ps.user4_flag,
    ps.userdata_1,
    ps.userdata_2,
    ps.link_code,
    ps.item_link_to_deposit,
    dbo.fn_DateToDateKey(GETDATE()),
    19000101,
    19000101,
	ps.pricing_bucket_key
FROM product_store_dim_temp ps 
LEFT OUTER JOIN product_store_dim dw ON 
    dw.product_key = ps.product_key
    AND dw.store_key = ps.store_key
WHERE 
    dw.product_key IS NULL
    AND dw.store_key IS NULL



-- calculate checksums to get differences betwen _temp and _dimension - comparing primary vendor & prices only
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] calculating checksums for product_store_dim_history',10,1, @timeStr) WITH NOWAIT
TRUNCATE TABLE product_store_dim_temp_checksum
INSERT product_store_dim_temp_checksum WITH (TABLOCKX) SELECT 
    product_key, 
    store_key,
    checksum(primary_vendor_key, lowest_unit_price, normal_unit_price, pricing_bucket_key) as checksum 
    from product_store_dim_temp WITH (TABLOCKX)

TRUNCATE TABLE product_store_dim_checksum
INSERT product_store_dim_checksum WITH (TABLOCKX) SELECT 
    product_key, 
    store_key,
    checksum(primary_vendor_key, lowest_unit_price, normal_unit_price, pricing_bucket_key) as checksum 
    from product_store_dim WITH (TABLOCKX)

-- only add history record when these fields change:
-- 		primary_vendor_key
--		lowest_unit_price
--		normal_unit_price
--		pricing_bucket_key
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] inserting changes to product_store_dim_history',10,1, @timeStr) WITH NOWAIT
INSERT product_store_dim_history (
    product_key,
    store_key,
    primary_vendor_key,
    lowest_unit_price,

    audit_date_key,
    create_date_key,
    change_date_key,
    delete_date_key,

	normal_unit_price,
	pricing_bucket_key
)
SELECT
    d.product_key,
    d.store_key,
    t.primary_vendor_key,
    t.lowest_unit_price,

    dbo.fn_DateToDateKey(GETDATE()),
    d.create_date_key,
    d.change_date_key,
    d.delete_date_key,

	t.normal_unit_price,
	t.pricing_bucket_key
FROM product_store_dim d
INNER JOIN product_store_dim_temp t ON
    t.product_key = d.product_key
    and t.store_key = d.store_key
INNER JOIN product_store_dim_temp_checksum tc ON
    tc.product_key = d.product_key
    and tc.store_key = d.store_key
INNER JOIN product_store_dim_checksum dc ON
    dc.product_key = d.product_key
    and dc.store_key = d.store_key
WHERE 
    tc.checksum <> dc.checksum


-- re-calculate checksums to get differences betwen _temp and _dimension - comparing all fields
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] calculating checksums for product_store_dim',10,1, @timeStr) WITH NOWAIT
TRUNCATE TABLE product_store_dim_temp_checksum
INSERT product_store_dim_temp_checksum WITH (TABLOCKX) SELECT 
    product_key, 
    store_key,
    checksum(primary_vendor_key, lowest_unit_price, normal_unit_price, promoted_unit_price, reporting_code, food_stamp_flag, wic_flag, tax_a_flag, tax_b_flag, tax_c_flag, tax_d_flag, tax_e_flag, tax_f_flag, pos_valid_flag, pos_description, keep_item_movement, price_required_flag, coupon_family_current, coupon_family_previous, auth_sale_flag, user1_flag, user2_flag, user3_flag, user4_flag, userdata_1, userdata_2, link_code, item_link_to_deposit, pricing_bucket_key) as checksum 
    from product_store_dim_temp WITH (TABLOCKX) 

TRUNCATE TABLE product_store_dim_checksum
INSERT product_store_dim_checksum WITH (TABLOCKX) SELECT 
    product_key, 
    store_key,
    checksum(primary_vendor_key, lowest_unit_price, normal_unit_price, promoted_unit_price, reporting_code, food_stamp_flag, wic_flag, tax_a_flag, tax_b_flag, tax_c_flag, tax_d_flag, tax_e_flag, tax_f_flag, pos_valid_flag, pos_description, keep_item_movement, price_required_flag, coupon_family_current, coupon_family_previous, auth_sale_flag, user1_flag, user2_flag, user3_flag, user4_flag, userdata_1, userdata_2, link_code, item_link_to_deposit, pricing_bucket_key) as checksum 
    from product_store_dim WITH (TABLOCKX) 

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] updating product_store_dim',10,1, @timeStr) WITH NOWAIT
UPDATE d SET
	d.primary_vendor_key = t.primary_vendor_key, 
	d.lowest_unit_price = t.lowest_unit_price, 
	d.normal_unit_price = t.normal_unit_price, 
	d.promoted_unit_price = t.promoted_unit_price, 
	d.reporting_code = t.reporting_code, 
	d.food_stamp_flag = t.food_stamp_flag, 
	d.wic_flag = t.wic_flag, 
	d.tax_a_flag = t.tax_a_flag, 
	d.tax_b_flag = t.tax_b_flag, 
	d.tax_c_flag = t.tax_c_flag, 
	d.tax_d_flag = t.tax_d_flag, 
	d.tax_e_flag = t.tax_e_flag, 
	d.tax_f_flag = t.tax_f_flag, 
	d.pos_valid_flag = t.pos_valid_flag, 
	d.pos_description = t.pos_description, 
	d.keep_item_movement = t.keep_item_movement, 
	d.price_required_flag = t.price_required_flag, 
	d.coupon_family_current = t.coupon_family_current, 
	d.coupon_family_previous = t.coupon_family_previous, 
	d.auth_sale_flag = t.auth_sale_flag, 
	d.user1_flag = t.user1_flag, 
	d.user2_flag = t.user2_flag, 
	d.user3_flag = t.user3_flag, 
	d.user4_flag = t.user4_flag, 
	d.userdata_1 = t.userdata_1, 
	d.userdata_2 = t.userdata_2, 
	d.link_code = t.link_code, 
	d.item_link_to_deposit = t.item_link_to_deposit,
	d.change_date_key = dbo.fn_DateToDateKey(GETDATE()),

	d.pricing_bucket_key = t.pricing_bucket_key
from product_store_dim d
inner join product_store_dim_temp t on
    t.product_key = d.product_key
    and t.store_key = d.store_key
inner join product_store_dim_temp_checksum tc on
    tc.product_key = d.product_key
    and tc.store_key = d.store_key
inner join product_store_dim_checksum dc on
    dc.product_key = d.product_key
    and dc.store_key = d.store_key
where 
    tc.checksum <> dc.checksum



SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)

RAISERROR('[%s] fill daily_backroom_inventory_fact ',10,1, @timeStr) WITH NOWAIT
INSERT INTO daily_backroom_inventory_fact SELECT 
	p.product_key
	,ps.storeid
	,dbo.fn_DateToDateKey(DATEADD(dd, -1, GETDATE()))
	,ps.QtyOnHand
FROM
	raw_ProductStore ps
INNER JOIN product_dim p ON
	p.upc = ps.upc
WHERE
	ISNULL(ps.qtyonhand,0) > 0


SET @msg = 'DwLoad_Product_010_HandleProductStoreDimension stop'
INSERT INTO s3_message_log (log_time, source, is_error, message) 
		VALUES (GETDATE(), 'DwLoad', 1, @msg)";

		/// <summary>
		/// Hands the seven ALTER statements to IDatabase.Execute in a fixed order. Each string
		/// holds a single ALTER PROCEDURE, which SQL Server requires to be the only statement in
		/// its batch, so the strings are sent separately rather than joined. Altering only replaces
		/// definitions, so every procedure must already exist, and none of them is executed here.
		/// </summary>
		public void Up(IDatabase db) {
			// At load time the later procedures rely on what this validation procedure leaves
			// behind. It sets NULL deal quantities and prices to defaults, turns off conflicting
			// primary-supplier flags and points unknown department ids at the default
			// subdepartment key.
			db.Execute(DwLoad_Product_004_ValidateRawtables);
			// The department procedure fills department_dim and subdepartment_dim. The
			// product-dimension procedure joins those tables through raw_Product.departmentid, and
			// a product whose subdepartment is not present gets NULL department columns in
			// product_dim_temp.
			db.Execute(DwLoad_Product_005_HandleDepartmentDimensions);
			// Among these procedures, only the product-store procedure reads the
			// pricing_bucket_dim filled here. It admits a batch into temp_price only when the
			// batch type matches a bucket with affects_pricing = 1, and it uses that bucket's
			// priority as the last tie-breaker.
			db.Execute(DwLoad_Product_006_HandlePricingBucketDimension);
			// The supplier-product procedure joins on the supplier keys written here through
			// supplier_dim.supplier_id. A supplier in raw_Supplier that has not yet reached
			// supplier_dim yields no supplier-product rows, and the product-store procedure maps
			// it to primary vendor key 0.
			db.Execute(DwLoad_Product_007_HandleSupplierDimension);
			// Both later procedures are built on the product_dim rows from this procedure. The
			// supplier-product procedure keeps only raw_SupplierProduct rows whose UPC is in
			// product_dim. The product-store procedure pairs every product_dim row, deleted ones
			// included, with every store.
			db.Execute(DwLoad_Product_008_HandleProductDimension);
			// The supplier-product procedure also truncates and refills raw_billback and empties
			// raw_Scanback, so scanback_amount stays 0 in every extended_unit_cost it computes.
			// Its history rows carry the day's date key as audit_date_key.
			db.Execute(DwLoad_Product_009_HandleSupplierProductDimension);
			// The product-store procedure writes history for new pairs first. It then writes
			// history for pairs whose checksum over primary vendor, lowest price, normal price and
			// pricing bucket has changed. Only after that does it recompute the checksum over all
			// columns to update product_store_dim, so a change to flags alone updates the
			// dimension without adding a history row. It ends by appending positive QtyOnHand
			// under yesterday's date key to daily_backroom_inventory_fact, with no check for
			// existing rows, so each run adds a new set.
			db.Execute(DwLoad_Product_010_HandleProductStoreDimension);
		}
	}
}
