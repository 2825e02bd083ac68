/*
 * Redefines the ApplyMaintBatch_Product_Change stored procedure, which merges one staging
 * session's rows, picked by @SessionKey, into brand, product, productprice, productstore,
 * register4680, productsign, Notes, producttag, supplierproduct, multistoresupplier and
 * ProductAudit. For most tables it updates rows whose keys match and inserts staged rows whose
 * keys are absent, and several tables also lose rows the session no longer lists. While the merge
 * runs, two table variables collect UPCs: @labelReq for label requests and @posUpdate for POS
 * changes. At the end @labelReq stamps ProductStore.LabelRequestDate and writes an audit row, and
 * a non-empty @posUpdate becomes one pos_queue_header batch with its pos_queue_item rows.
 */
using System.ComponentModel.Composition;
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport( ModuleName = "CS", Tag = "ApplyMaintBatch_Product_Change: lablel request when LabelSize changes, no pos update when LabelSize changes" )]
    internal class Migration147 : IMigration
    {
        public void Up( IDatabase db )
        {
            // Parent rows come first: new brands are inserted and their local brandid is mapped
            // back onto staging before product is written. Supplierproduct inserts require a
            // matching product, multistoresupplier inserts require a matching supplierproduct, and
            // producttag inserts require an existing Tag. Staged markupid values are replaced by
            // the local productmarkup id with the same MarkupDescription before supplierproduct is
            // written. Deletions first collect keys into temp tables, then delete by joining on
            // them. INSERT ... SELECT statements without a column list depend on the target
            // table's column order. ProductAudit rows keep the HQ row_id negated, so a staged 42
            // becomes -42 and a rerun of the session skips it.
            const string sql =
@"ALTER PROCEDURE [dbo].[ApplyMaintBatch_Product_Change]
	@SessionKey VARCHAR(100)
AS

DECLARE @timeStr VARCHAR(440)
DECLARE @saveRowCount INT

DECLARE @localStoreId SMALLINT
SELECT @localStoreId = CAST(option_value AS SMALLINT) FROM s3_system_option AS sso WHERE option_name = 'store_number'

-- create Brand records
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] adding brands', 10, 1, @timeStr) WITH NOWAIT
INSERT INTO Brand (brandname) SELECT DISTINCT
	staging_p.brandname
FROM
	maint_staging_product staging_p
LEFT OUTER JOIN brand b2 ON
	b2.brandname = staging_p.brandname
WHERE
	b2.brandid IS NULL
	AND staging_p.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d brands added', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


-- find local db's BrandId identity values
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] mapping brandid', 10, 1, @timeStr) WITH NOWAIT
UPDATE staging_p SET
	staging_p.brandid = b.brandid
FROM
	maint_staging_product staging_p
INNER JOIN brand b ON
	b.brandname = staging_p.brandname
WHERE
	staging_p.session_key = @SessionKey


-- for tracking label requests
DECLARE @labelReq TABLE (
	upc CHAR(13) NOT NULL
)

-- for tracking POS updates
DECLARE @posUpdate TABLE (
	upc CHAR(13)
)

-- find upc's the need label request
INSERT INTO @labelReq (upc) SELECT 
	staging_p.upc
FROM
	maint_staging_product staging_p
INNER JOIN product p ON
	p.upc = staging_p.upc
WHERE
	staging_p.session_key = @SessionKey
	AND (
		staging_p.BrandId <> p.BrandId
		OR staging_p.BrandItemDescription <> p.BrandItemDescription
		OR staging_p.ProductSize <> p.ProductSize
		OR staging_p.ProductUom <> p.ProductUom
		OR staging_p.SectionId <> p.SectionId
	)

-- update POS when these fields change
INSERT INTO @posUpdate (upc) SELECT 
	staging_p.upc
FROM
	maint_staging_product staging_p
INNER JOIN product p ON
	p.upc = staging_p.upc
WHERE
	staging_p.session_key = @SessionKey
	AND (
		staging_p.DepartmentId <> p.DepartmentId
	)
	
-- update existing product
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update product ', 10, 1, @timeStr) WITH NOWAIT
UPDATE p SET 
	p.ProductType = staging_p.ProductType,
	p.BrandId = staging_p.BrandId,
	p.BrandItemDescription = staging_p.BrandItemDescription,
	p.ProductStatus = staging_p.ProductStatus,
	p.StatusModifiedDate = staging_p.StatusModifiedDate,
	p.ProductAvailableDate = staging_p.ProductAvailableDate,
	p.DepartmentId = staging_p.DepartmentId,
	p.SectionId = staging_p.SectionId,
	p.ProductSize = staging_p.ProductSize,
	p.ProductUOM = staging_p.ProductUOM,
	p.CreateDate = staging_p.CreateDate,
	p.ReceiveByWeight = staging_p.ReceiveByWeight,
	p.NewItemReviewDate = staging_p.NewItemReviewDate
FROM
	maint_staging_product staging_p
INNER JOIN product p ON
	p.upc = staging_p.upc
WHERE
	staging_p.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d product updates ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


-- update POS for new items
INSERT INTO @posUpdate (upc) SELECT 
	staging_p.upc
FROM
	maint_staging_product staging_p
WHERE 
	NOT EXISTS (
		SELECT p.upc FROM product p WHERE p.upc = staging_p.upc
	)
	AND staging_p.session_key = @SessionKey	
	
-- insert new product	
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert product ', 10, 1, @timeStr) WITH NOWAIT
INSERT INTO product SELECT
	Upc
	,ProductType
	,BrandId
	,BrandItemDescription
	,ProductStatus
	,StatusModifiedDate
	,ProductAvailableDate
	,DepartmentId
	,SectionId
	,ProductSize
	,ProductUom
	,CreateDate
	,ReceiveByWeight
	,NewItemReviewDate
FROM
	maint_staging_product staging_p
WHERE 
	NOT EXISTS (
		SELECT p.upc FROM product p WHERE p.upc = staging_p.upc
	)
	AND staging_p.session_key = @SessionKey	
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d product inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


-- update existing productprice
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update productprice ', 10, 1, @timeStr) WITH NOWAIT
UPDATE pp SET
	pp.Price = staging_pp.Price,
	pp.PriceMethod = staging_pp.PriceMethod,
	pp.MultiPriceGroup = staging_pp.MultiPriceGroup,
	pp.DealType = staging_pp.DealType,
	pp.DealQty = staging_pp.DealQty,
	pp.DealPrice = staging_pp.DealPrice,
	pp.PriceMult = staging_pp.PriceMult
FROM
	maint_staging_productprice staging_pp
INNER JOIN productprice pp ON
	pp.upc = staging_pp.upc
	AND pp.storeid = staging_pp.storeid
	AND pp.pricetype = staging_pp.pricetype
WHERE
	staging_pp.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d productprice updates ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


-- insert new productprice
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert productprice ', 10, 1, @timeStr) WITH NOWAIT
INSERT INTO productprice SELECT
	PriceType,
	StoreId,
	UPC,
	Price,
	PriceMethod,
	MultiPriceGroup,
	DealType,
	DealQty,
	DealPrice,
	PriceMult
FROM
	maint_staging_productprice staging_pp
WHERE
	NOT EXISTS(
		SELECT pp.upc FROM productprice pp WHERE 
			pp.upc = staging_pp.upc
			AND pp.storeid = staging_pp.storeid
			AND pp.pricetype = staging_pp.pricetype
	)
	AND staging_pp.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d productprice inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

--Label Size Change Trigger Label Req
INSERT INTO @labelReq (upc) SELECT
	staging_ps.upc
FROM
	maint_staging_productstore staging_ps
INNER JOIN productstore ps ON
	ps.upc = staging_ps.upc
	AND ps.storeid = staging_ps.storeid
WHERE
	staging_ps.session_key = @SessionKey
	AND (
		staging_ps.LabelSize <> ps.LabelSize		
	)
	AND NOT EXISTS (SELECT 1 FROM @labelReq lr WHERE lr.upc = staging_ps.upc)

-- update POS when these ProductStore fields change
INSERT INTO @posUpdate (upc) SELECT 
	staging_ps.upc
FROM
	maint_staging_productstore staging_ps
INNER JOIN productstore ps ON
	ps.upc = staging_ps.upc
	AND ps.storeid = staging_ps.storeid
WHERE
	staging_ps.session_key = @SessionKey
	AND (
		staging_ps.DepositUPC <> ps.DepositUPC
		OR staging_ps.FoodStamp <> ps.FoodStamp
		OR staging_ps.TradingStamp <> ps.TradingStamp
		OR staging_ps.WIC <> ps.WIC
		OR staging_ps.TaxA <> ps.TaxA
		OR staging_ps.TaxB <> ps.TaxB
		OR staging_ps.TaxC <> ps.TaxC
		OR staging_ps.TaxD <> ps.TaxD
		OR staging_ps.TaxE <> ps.TaxE
		OR staging_ps.TaxF <> ps.TaxF
		OR staging_ps.POSValid <> ps.POSValid
		OR staging_ps.QhpQualifiedHealthcareItem <> ps.QhpQualifiedHealthcareItem
		OR staging_ps.RxPrescriptionItem <> ps.RxPrescriptionItem
		OR staging_ps.WicCvv <> ps.WicCvv
	)
	AND NOT EXISTS (SELECT 1 FROM @posUpdate pu WHERE pu.upc = staging_ps.upc)

-- productstore, update existing
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update productstore ', 10, 1, @timeStr) WITH NOWAIT
UPDATE ps SET
	ps.MarkUpId = staging_ps.MarkUpId,
	ps.DepositUPC = staging_ps.DepositUPC,
	--ps.CouponUPC = staging_ps.CouponUPC,
	--ps.QtyOnHand = staging_ps.QtyOnHand,
	--ps.QtyOnOrder = staging_ps.QtyOnOrder,
	ps.ReportingCode = staging_ps.ReportingCode,
	--ps.InventoryCost = staging_ps.InventoryCost,
	ps.FoodStamp = staging_ps.FoodStamp,
	ps.TradingStamp = staging_ps.TradingStamp,
	ps.WIC = staging_ps.WIC,
	ps.TaxA = staging_ps.TaxA,
	ps.TaxB = staging_ps.TaxB,
	ps.TaxC = staging_ps.TaxC,
	ps.TaxD = staging_ps.TaxD,
	ps.TaxE = staging_ps.TaxE,
	ps.TaxF = staging_ps.TaxF,
	ps.LabelSize = staging_ps.LabelSize,
	ps.POSValid = staging_ps.POSValid,
	-- no update LabelRequestDate 
	-- no update SignRequestDate
	ps.QhpQualifiedHealthcareItem = staging_ps.QhpQualifiedHealthcareItem,
	ps.RxPrescriptionItem = staging_ps.RxPrescriptionItem,
	ps.WicCvv = staging_ps.WicCvv
	-- no update NewItemReviewDate
	-- no update LabelRequestUser
	-- no update SignRequestUser
FROM
	maint_staging_productstore staging_ps
INNER JOIN productstore ps ON
	ps.upc = staging_ps.upc
	AND ps.storeid = staging_ps.storeid
WHERE
	staging_ps.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d productstore updates ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


-- pos update when inserting new productstore records
INSERT INTO @posUpdate (upc) SELECT 
	staging_ps.upc
FROM
	maint_staging_productstore staging_ps
WHERE
	NOT EXISTS(
		SELECT ps.upc FROM productstore ps WHERE 
			ps.upc = staging_ps.upc
			AND ps.storeid = staging_ps.storeid
	)	
	AND staging_ps.session_key = @SessionKey
	AND NOT EXISTS (SELECT 1 FROM @posUpdate pu WHERE pu.upc = staging_ps.upc)

-- productstore, insert new
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert productstore ', 10, 1, @timeStr) WITH NOWAIT
INSERT INTO productstore SELECT
	StoreId,
	UPC,
	MarkUpId,
	DepositUPC,
	NULL,  		--CouponUPC
	0, 			-- QtyOnHand,
	0, 			-- QtyOnOrder,
	ReportingCode,
	InventoryCost,
	FoodStamp,
	TradingStamp,
	WIC,
	TaxA,
	TaxB,
	TaxC,
	TaxD,
	TaxE,
	TaxF,
	LabelSize,
	POSValid,
	LabelRequestDate,
	SignRequestDate,
	QhpQualifiedHealthcareItem,
	RxPrescriptionItem,
	WicCvv,
	NULL,	-- NewItemReviewDate
	NULL,	-- LabelRequestUser
	NULL	-- SignRequestUser
FROM
	maint_staging_productstore staging_ps
WHERE
	NOT EXISTS(
		SELECT ps.upc FROM productstore ps WHERE 
			ps.upc = staging_ps.upc
			AND ps.storeid = staging_ps.storeid
	)	
	AND staging_ps.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d productstore inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

-- update POS when these Register4680 fields change
INSERT INTO @posUpdate (upc) SELECT 
	staging_reg.upc
FROM
	maint_staging_register4680 staging_reg
INNER JOIN register4680 reg ON
	reg.upc = staging_reg.upc
	AND reg.storeid = staging_reg.storeid
WHERE
	staging_reg.session_key = @SessionKey
	AND (
		staging_reg.POSDescription <> reg.POSDescription
		OR staging_reg.Advertized <> reg.Advertized
		OR staging_reg.KeepItemMovement <> reg.KeepItemMovement
		OR staging_reg.PriceRequired <> reg.PriceRequired
		OR staging_reg.WeightPriceRequired <> reg.WeightPriceRequired
		OR staging_reg.CouponFamilyCurrent <> reg.CouponFamilyCurrent
		OR staging_reg.CouponFamilyPrevious <> reg.CouponFamilyPrevious
		OR staging_reg.Discountable <> reg.Discountable
		OR staging_reg.CouponMultiple <> reg.CouponMultiple
		OR staging_reg.ExceptLogItemSale <> reg.ExceptLogItemSale
		OR staging_reg.QtyAllowed <> reg.QtyAllowed
		OR staging_reg.QtyRequired <> reg.QtyRequired
		OR staging_reg.AuthSale <> reg.AuthSale
		OR staging_reg.RestrictSaleHours <> reg.RestrictSaleHours
		OR staging_reg.TerminalItemRecord <> reg.TerminalItemRecord
		OR staging_reg.AllowPrint <> reg.AllowPrint
		OR staging_reg.User1 <> reg.User1
		OR staging_reg.User2 <> reg.User2
		OR staging_reg.User3 <> reg.User3
		OR staging_reg.User4 <> reg.User4
		OR staging_reg.UserData1 <> reg.UserData1
		OR staging_reg.UserData2 <> reg.UserData2
		OR staging_reg.ApplyPoints <> reg.ApplyPoints
		OR staging_reg.LinkCode <> reg.LinkCode
		OR staging_reg.ItemLinkToDeposit <> reg.ItemLinkToDeposit
	)
	AND NOT EXISTS (SELECT 1 FROM @posUpdate pu WHERE pu.upc = staging_reg.upc)

-- register4680, update existing
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update register4680 ', 10, 1, @timeStr) WITH NOWAIT
UPDATE reg SET
	reg.POSDescription = staging_reg.POSDescription,
	reg.Advertized = staging_reg.Advertized,
	reg.KeepItemMovement = staging_reg.KeepItemMovement,
	reg.PriceRequired = staging_reg.PriceRequired,
	reg.WeightPriceRequired = staging_reg.WeightPriceRequired,
	reg.CouponFamilyCurrent = staging_reg.CouponFamilyCurrent,
	reg.CouponFamilyPrevious = staging_reg.CouponFamilyPrevious,
	reg.Discountable = staging_reg.Discountable,
	reg.CouponMultiple = staging_reg.CouponMultiple,
	reg.ExceptLogItemSale = staging_reg.ExceptLogItemSale,
	reg.QtyAllowed = staging_reg.QtyAllowed,
	reg.QtyRequired = staging_reg.QtyRequired,
	reg.AuthSale = staging_reg.AuthSale,
	reg.RestrictSaleHours = staging_reg.RestrictSaleHours,
	reg.TerminalItemRecord = staging_reg.TerminalItemRecord,
	reg.AllowPrint = staging_reg.AllowPrint,
	reg.User1 = staging_reg.User1,
	reg.User2 = staging_reg.User2,
	reg.User3 = staging_reg.User3,
	reg.User4 = staging_reg.User4,
	reg.UserData1 = staging_reg.UserData1,
	reg.UserData2 = staging_reg.UserData2,
	reg.ApplyPoints = staging_reg.ApplyPoints,
	reg.LinkCode = staging_reg.LinkCode,
	reg.ItemLinkToDeposit = staging_reg.ItemLinkToDeposit
FROM
	maint_staging_register4680 staging_reg
INNER JOIN register4680 reg ON
	reg.upc = staging_reg.upc
	AND reg.storeid = staging_reg.storeid
WHERE
	staging_reg.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d register4680 updates ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

-- update POS when inserting new Register4680 records
INSERT INTO @posUpdate (upc) SELECT 
	staging_reg.upc
FROM
	maint_staging_register4680 staging_reg
WHERE
	NOT EXISTS(
		SELECT reg.upc FROM register4680 reg WHERE 
			reg.upc = staging_reg.upc
			AND reg.storeid = staging_reg.storeid
	)	
	AND staging_reg.session_key = @SessionKey
	AND NOT EXISTS (SELECT 1 FROM @posUpdate pu WHERE pu.upc = staging_reg.upc)
	
-- register4680, insert new
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert register4680 ', 10, 1, @timeStr) WITH NOWAIT
INSERT INTO register4680 SELECT
	UPC,
	POSDescription,
	Advertized,
	KeepItemMovement,
	PriceRequired,
	WeightPriceRequired,
	CouponFamilyCurrent,
	CouponFamilyPrevious,
	Discountable,
	CouponMultiple,
	ExceptLogItemSale,
	QtyAllowed,
	QtyRequired,
	AuthSale,
	RestrictSaleHours,
	TerminalItemRecord,
	AllowPrint,
	User1,
	User2,
	User3,
	User4,
	UserData1,
	UserData2,
	ApplyPoints,
	LinkCode,
	ItemLinkToDeposit,
	StoreID
FROM
	maint_staging_register4680 staging_reg
WHERE
	NOT EXISTS(
		SELECT reg.upc FROM register4680 reg WHERE 
			reg.upc = staging_reg.upc
			AND reg.storeid = staging_reg.storeid
	)	
	AND staging_reg.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d register4680 inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

-- ProductSign
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update productsign ', 10, 1, @timeStr) WITH NOWAIT
UPDATE psign SET
	psign.[ReviewedDate] = staging_psign.[ReviewedDate]
	,psign.[SoldAs] = staging_psign.[SoldAs]
	,psign.[DisplayBrand] = staging_psign.[DisplayBrand]
	,psign.[DisplayDescription] = staging_psign.[DisplayDescription]
	,psign.[DisplayComment1] = staging_psign.[DisplayComment1]
	,psign.[DisplayComment2] = staging_psign.[DisplayComment2]
	,psign.[DisplayComment3] = staging_psign.[DisplayComment3]
	,psign.[ItemAttribute1] = staging_psign.[ItemAttribute1]
	,psign.[ItemAttribute2] = staging_psign.[ItemAttribute2]
	,psign.[ItemAttribute3] = staging_psign.[ItemAttribute3]
	,psign.[ItemAttribute4] = staging_psign.[ItemAttribute4]
	,psign.[ItemAttribute5] = staging_psign.[ItemAttribute5]
	,psign.[ItemAttribute6] = staging_psign.[ItemAttribute6]
	,psign.[ItemAttribute7] = staging_psign.[ItemAttribute7]
	,psign.[ItemAttribute8] = staging_psign.[ItemAttribute8]
	,psign.[ItemAttribute9] = staging_psign.[ItemAttribute9]
	,psign.[ItemAttribute10] = staging_psign.[ItemAttribute10]
	,psign.[GroupSizeRange] = staging_psign.[GroupSizeRange]
	,psign.[GroupBrandName] = staging_psign.[GroupBrandName]
	,psign.[GroupItemDescription] = staging_psign.[GroupItemDescription]
	,psign.[GroupPrintQty] = staging_psign.[GroupPrintQty]
	,psign.[GroupComment] = staging_psign.[GroupComment]
FROM
	maint_staging_productsign staging_psign
INNER JOIN productsign psign ON
	psign.upc = staging_psign.upc
WHERE
	staging_psign.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d productsign updates ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

	
-- productsign, insert new
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert productsign ', 10, 1, @timeStr) WITH NOWAIT
INSERT INTO productsign SELECT
	[Upc]
	,[ReviewedDate]
	,[SoldAs]
	,[DisplayBrand]
	,[DisplayDescription]
	,[DisplayComment1]
	,[DisplayComment2]
	,[DisplayComment3]
	,[ItemAttribute1]
	,[ItemAttribute2]
	,[ItemAttribute3]
	,[ItemAttribute4]
	,[ItemAttribute5]
	,[ItemAttribute6]
	,[ItemAttribute7]
	,[ItemAttribute8]
	,[ItemAttribute9]
	,[ItemAttribute10]
	,[GroupSizeRange]
	,[GroupBrandName]
	,[GroupItemDescription]
	,[GroupPrintQty]
	,[GroupComment]
FROM
	maint_staging_productsign staging_psign
WHERE
	NOT EXISTS(
		SELECT psign.upc FROM productsign psign WHERE 
			psign.upc = staging_psign.upc
	)	
	AND staging_psign.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d productsign inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


-- Notes (update)
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] update Notes ', 10, 1, @timeStr) WITH NOWAIT
UPDATE n SET
	n.Memo = staging.Memo
	,n.EndDate = staging.EndDate
FROM
	maint_staging_notes staging
INNER JOIN Notes n ON
	n.TableName = staging.TableName
	AND n.RecordId = staging.RecordId
	AND n.DateStamp = staging.DateStamp
	AND n.type = staging.type
WHERE
	staging.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d Notes updates ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

-- Notes (insert)
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert Notes ', 10, 1, @timeStr) WITH NOWAIT
INSERT INTO Notes SELECT
	TableName
	,RecordId
	,DateStamp
	,Memo
	,EndDate
	,type
FROM
	maint_staging_notes staging
WHERE
	NOT EXISTS(
		SELECT 1 FROM notes n WHERE 
			n.TableName = staging.TableName
			AND n.RecordId = staging.RecordId
			AND n.DateStamp = staging.DateStamp
			AND n.type = staging.type
	)	
	AND staging.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d Notes inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

-- Notes (delete)
	-- identify the PKs of the Notes to delete
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] setup notes deletes ', 10, 1, @timeStr) WITH NOWAIT
	SELECT 
		n.TableName 
		,n.RecordId
		,n.DateStamp
		,n.type
 	INTO
 		#notes_delete_keys
	FROM 
		notes n
	INNER JOIN maint_staging_product staging_p ON
		staging_p.upc = n.RecordId
		AND staging_p.session_key = @SessionKey
	LEFT OUTER JOIN maint_staging_notes staging_notes ON
		staging_notes.TableName = n.TableName
		AND staging_notes.RecordId = staging_p.Upc
		AND staging_notes.DateStamp = n.DateStamp
		AND staging_notes.type = n.type
		AND staging_notes.session_key = @SessionKey	
	WHERE
		staging_notes.TableName IS NULL
		AND staging_notes.RecordId IS NULL
		AND staging_notes.DateStamp IS NULL
		AND staging_notes.type IS NULL

	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] delete Notes ', 10, 1, @timeStr) WITH NOWAIT
	DELETE 
		n
	FROM 
		Notes n
	INNER JOIN #notes_delete_keys k ON
		k.TableName = n.TableName
		AND k.RecordId = n.RecordId
		AND k.DateStamp = n.DateStamp
		AND k.type = n.type
	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] %d Notes deletes ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


-- producttag, delete records that don't exists @ hq

	-- identify the primary keys of the producttag records we need to delete
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] setup producttag deletes ', 10, 1, @timeStr) WITH NOWAIT
	SELECT 
		ptag.TagId
		,ptag.Upc
 	INTO
 		#ptag_delete_keys
	FROM 
		producttag ptag
	INNER JOIN Tag AS t ON
		t.TagId = ptag.TagId
		AND t.TagGroup <> 'INSTORE'
	INNER JOIN maint_staging_product staging_p ON
		staging_p.upc = ptag.upc
		AND staging_p.session_key = @SessionKey
	LEFT OUTER JOIN maint_staging_producttag staging_ptag ON
		staging_ptag.upc = staging_p.UPC
		AND staging_ptag.TagId = ptag.TagId
		AND staging_ptag.session_key = @SessionKey	
	WHERE
		staging_ptag.TagId IS NULL

	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] delete producttag ', 10, 1, @timeStr) WITH NOWAIT
	DELETE 
		ptag
	FROM producttag ptag
	INNER JOIN #ptag_delete_keys k ON
		k.TagId = ptag.TagId
		AND k.Upc = ptag.Upc
	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] %d producttag deletes ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

-- producttag - no updates (b/c all fields are key fields)

-- producttag, insert new
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert producttag ', 10, 1, @timeStr) WITH NOWAIT
INSERT INTO producttag SELECT
  [TagId]
	,[Upc]
FROM
	maint_staging_producttag staging_ptag
WHERE
	NOT EXISTS(
		SELECT ptag.upc FROM producttag ptag WHERE 
			ptag.upc = staging_ptag.upc
      		AND ptag.tagid = staging_ptag.tagid
	)	
	AND EXISTS (
		SELECT t.TagId FROM Tag t WHERE t.TagId = staging_ptag.TagId
	)
	AND staging_ptag.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d producttag inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


-- save existing primary suppliers details to allow checking 
-- after any changes to primary supplier, which should trigger a label request
DECLARE @priSuppBefore TABLE (
	Upc CHAR(13)
	,SupplierId VARCHAR(15)
	,PackageSize SMALLINT
	,SupplierSku CHAR(13)
)
INSERT INTO @priSuppBefore (Upc, SupplierId, PackageSize, SupplierSku) SELECT
	staging_p.Upc
	,sp.SupplierId
	,sp.PackageSize
	,sp.SupplierSku
FROM
	maint_staging_product staging_p
LEFT OUTER JOIN multistoresupplier mss ON
	mss.upc = staging_p.upc
	AND mss.IsPrimarySupplier = 1
LEFT OUTER JOIN supplierproduct sp ON
	sp.Upc = mss.Upc
	AND sp.SupplierId = mss.SupplierId
WHERE
	staging_p.session_key = @SessionKey

-- supplierproduct, delete records that don't exists @ hq

	-- identify the primary keys of the supplierproduct records we need to delete
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] setup supplierproduct deletes ', 10, 1, @timeStr) WITH NOWAIT
	SELECT 
		sp.supplierid,
		sp.upc
	INTO
		#delete_keys
	FROM 
		supplierproduct sp
	LEFT OUTER JOIN maint_staging_supplierproduct staging_sp ON
		staging_sp.upc = sp.upc
		AND staging_sp.supplierid = sp.supplierid
		AND staging_sp.session_key = @SessionKey
	WHERE
		staging_sp.supplierid IS NULL
		AND sp.upc IN (SELECT DISTINCT upc FROM maint_staging_supplierproduct WHERE session_key = @SessionKey)

	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] delete supplierproduct ', 10, 1, @timeStr) WITH NOWAIT
	DELETE 
		sp
	FROM supplierproduct sp
	INNER JOIN #delete_keys k ON
		k.upc = sp.upc
		AND k.supplierid = sp.supplierid
	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] %d supplierproduct deletes ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


	-- find local db's MarkupId identity values
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] convert markupid identity values ', 10, 1, @timeStr) WITH NOWAIT
	UPDATE staging_sp SET
		staging_sp.markupid = pm.markupid
	FROM
		maint_staging_supplierproduct staging_sp
	INNER JOIN productmarkup pm ON
		pm.MarkupDescription = staging_sp.MarkupDescription
	WHERE
		staging_sp.markupid IS NOT NULL		
		AND staging_sp.session_key = @SessionKey


	-- TODO: find changed SupplierProduct records
	-- find changed upc's the need label request
-- 	INSERT INTO @labelReq (upc) SELECT 
-- 		staging_sp.upc
-- 	FROM
-- 		maint_staging_supplierproduct staging_sp
-- 	INNER JOIN supplierproduct sp ON
-- 		sp.upc = staging_sp.upc
-- 		AND sp.supplierid = staging_sp.supplierid
-- 	WHERE
-- 		staging_sp.session_key = @SessionKey
-- 		AND (
-- 			staging_p.BrandId <> p.BrandId
-- 			OR staging_p.BrandItemDescription <> p.BrandItemDescription
-- 			OR staging_p.ProductSize <> p.ProductSize
-- 			OR staging_p.ProductUom <> p.ProductUom
-- 			OR staging_p.SectionId <> p.SectionId
-- 		)

	-- supplierproduct, update existing
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] update supplierproduct ', 10, 1, @timeStr) WITH NOWAIT
	UPDATE sp SET
		sp.ProductCost = staging_sp.ProductCost,
		sp.PackageSize = staging_sp.PackageSize,
		sp.ContainerCost = staging_sp.ContainerCost,
		sp.ContainerUPC = staging_sp.ContainerUPC,
		sp.CaseUPC = staging_sp.CaseUPC,
		sp.SupplierSKU = staging_sp.SupplierSKU,
		sp.MSRP = staging_sp.MSRP,
		sp.PackMSRP = staging_sp.PackMSRP,
		sp.PackMSRPQty = staging_sp.PackMSRPQty,
		sp.MarkupId = staging_sp.MarkupId,
		sp.CaseWeight = staging_sp.CaseWeight,
		sp.SMI = staging_sp.SMI,
		sp.ShipType = staging_sp.ShipType,
		sp.IsAuthorizedForReceiving = staging_sp.IsAuthorizedForReceiving,
		sp.IsAuthorizedForOrdering = staging_sp.IsAuthorizedForOrdering
	FROM
		maint_staging_supplierproduct staging_sp
	INNER JOIN supplierproduct sp ON
		sp.upc = staging_sp.upc
		AND sp.supplierid = staging_sp.supplierid
	WHERE
		staging_sp.session_key = @SessionKey
	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] %d supplierproduct updates ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


	-- supplierproduct, insert new
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] insert supplierproduct ', 10, 1, @timeStr) WITH NOWAIT
	INSERT INTO supplierproduct SELECT
		SupplierId
		,Upc
		,ProductCost
		,PackageSize
		,ContainerCost
		,ContainerUpc
		,CaseUpc
		,SupplierSku
		,Msrp
		,PackMsrp
		,PackMsrpQty
		,MarkupId
		,CaseWeight
		,SMI
		,ShipType
		,IsAuthorizedForReceiving
		,IsAuthorizedForOrdering
	FROM
		maint_staging_supplierproduct staging_sp
	WHERE
		NOT EXISTS(
			SELECT sp.upc FROM supplierproduct sp WHERE 
				sp.upc = staging_sp.upc
				AND sp.supplierid = staging_sp.supplierid
		)	
		AND EXISTS (
			SELECT p.upc FROM product p WHERE
				p.upc = staging_sp.upc
		)
		AND staging_sp.session_key = @SessionKey
	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] %d supplierproduct inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

-- multistoresupplier
	-- delete records that don't exist @ hq

	-- identify the primary keys of the multistoresupplier records we need to delete
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] setup multistoresupplier deletes ', 10, 1, @timeStr) WITH NOWAIT
	SELECT 
		mss.supplierid,
		mss.upc,
		mss.storeid
	INTO
		#delete_mss_keys
	FROM 
		multistoresupplier mss
	LEFT OUTER JOIN maint_staging_multistoresupplier staging_mss ON
		staging_mss.upc = mss.upc
		AND staging_mss.supplierid = mss.supplierid
		AND staging_mss.storeid = mss.storeid
		AND staging_mss.session_key = @SessionKey
	WHERE
		staging_mss.supplierid IS NULL
		AND staging_mss.upc IS NULL
		AND staging_mss.storeid IS NULL
		AND mss.upc IN (SELECT DISTINCT upc FROM maint_staging_multistoresupplier WHERE session_key = @SessionKey)


	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] delete multistoresupplier ', 10, 1, @timeStr) WITH NOWAIT
	DELETE 
		mss
	FROM multistoresupplier mss
	INNER JOIN #delete_mss_keys k ON
		k.upc = mss.upc
		AND k.supplierid = mss.supplierid
		AND k.storeid = mss.storeid
	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] %d multistoresupplier deletes ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


	-- multistoresupplier, update existing
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] update multistoresupplier ', 10, 1, @timeStr) WITH NOWAIT
	UPDATE mss SET
		mss.IsPrimarySupplier = staging_mss.IsPrimarySupplier,
		mss.IsAuthorizedForReceiving = staging_mss.IsAuthorizedForReceiving,
		mss.IsAuthorizedForOrdering = staging_mss.IsAuthorizedForOrdering

	FROM
		maint_staging_multistoresupplier staging_mss
	INNER JOIN multistoresupplier mss ON
		mss.upc = staging_mss.upc
		AND mss.supplierid = staging_mss.supplierid
		AND mss.storeid = staging_mss.storeid
	WHERE
		staging_mss.session_key = @SessionKey
	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] %d multistoresupplier updates ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


	-- multistoresupplier, insert new
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] insert multistoresupplier ', 10, 1, @timeStr) WITH NOWAIT
	INSERT INTO multistoresupplier SELECT
		SupplierId,
		UPC,
		StoreId,
		IsPrimarySupplier,
		IsAuthorizedForReceiving,
		IsAuthorizedForOrdering
	FROM
		maint_staging_multistoresupplier staging_mss
	WHERE
		NOT EXISTS(
			SELECT mss.upc FROM multistoresupplier mss WHERE 
				mss.upc = staging_mss.upc
				AND mss.supplierid = staging_mss.supplierid
				AND mss.storeid = staging_mss.storeid
		)
		AND EXISTS(
			SELECT sp.supplierid FROM supplierproduct sp WHERE
				sp.upc = staging_mss.upc
				AND sp.supplierid = staging_mss.supplierid
		)	
		AND staging_mss.session_key = @SessionKey
	SET @saveRowCount = @@ROWCOUNT
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] %d multistoresupplier inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


-- save existing primary suppliers details to allow checking 
-- after any changes to primary supplier, which should trigger a label request
DECLARE @priSuppAfter TABLE (
	Upc CHAR(13)
	,SupplierId VARCHAR(15)
	,PackageSize SMALLINT
	,SupplierSku CHAR(13)
)
INSERT INTO @priSuppAfter (Upc, SupplierId, PackageSize, SupplierSku) SELECT
	staging_p.Upc
	,sp.SupplierId
	,sp.PackageSize
	,sp.SupplierSku
FROM
	maint_staging_product staging_p
LEFT OUTER JOIN multistoresupplier mss ON
	mss.upc = staging_p.upc
	AND mss.IsPrimarySupplier = 1
LEFT OUTER JOIN supplierproduct sp ON
	sp.Upc = mss.Upc
	AND sp.SupplierId = mss.SupplierId
WHERE
	staging_p.session_key = @SessionKey

INSERT INTO @labelReq SELECT
	psa.Upc
FROM
	@priSuppAfter psa
INNER JOIN @priSuppBefore psb ON
	psb.Upc = psa.Upc
WHERE
	(
		psa.SupplierId <> psb.SupplierId
		OR psa.PackageSize <> psb.PackageSize
		OR psa.SupplierSku <> psb.SupplierSku
	)
	AND NOT EXISTS (SELECT 1 FROM @labelReq lr2 WHERE lr2.Upc = psa.Upc)

/*
TABLE: ProductAudit
  INSERTs only
  Make the row_id value negative to indicate it came from HQ
*/
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] insert ProductAudit ', 10, 1, @timeStr) WITH NOWAIT
SET IDENTITY_INSERT ProductAudit ON
INSERT INTO ProductAudit 
(
	row_id
	,audit_time
	,audit_type
	,user_name
	,Source
	,Category
	,Upc 	,FieldName
	,NewValue
	,OldValue
	,ExtraInfo
	,StoreId
) SELECT
	row_id * -1
	,audit_time
	,audit_type
	,user_name
	,Source
	,Category
	,Upc
	,FieldName
	,NewValue
	,OldValue
	,ExtraInfo
	,StoreId
FROM
	maint_staging_productaudit staging_pa
WHERE
	NOT EXISTS(
		SELECT 1 FROM productaudit pa WHERE pa.row_id = staging_pa.row_id * -1
	)	
	AND staging_pa.session_key = @SessionKey
SET @saveRowCount = @@ROWCOUNT
SET IDENTITY_INSERT ProductAudit OFF
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d ProductAudit inserts ', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT


	
-- get all the upc's the need a label request, but are not already requested
SELECT 
	lr.Upc
	,GETDATE() AS LabelRequestDate
INTO
	#tempLabelReq
FROM
	ProductStore ps
INNER JOIN @labelReq lr ON
	lr.upc = ps.upc
WHERE
	ps.LabelRequestDate IS NULL

-- setup the label reqest		
UPDATE ps SET
	LabelRequestDate = tlr.LabelRequestDate
	,LabelRequestUser = 'HQ'
FROM
	ProductStore ps
INNER JOIN #tempLabelReq tlr ON
	tlr.upc = ps.upc
WHERE
	ps.LabelRequestDate IS NULL

-- audit that LabelRequestDate changed
INSERT INTO ProductAudit 
(
	audit_time
	,audit_type
	,user_name
	,Source
	,Category
	,Upc
	,FieldName
	,NewValue
	,OldValue
	,ExtraInfo
	,StoreId
) SELECT 
	tlr.LabelRequestDate
	,'Update'
	,'[SYSTEM]'
	,'HQ'
	,'Pos'
	,tlr.Upc
	,'LabelRequestDate'
	,tlr.LabelRequestDate
	,'[n/a]'
	,NULL
	,@localStoreId
FROM
	#tempLabelReq AS tlr

-- create POS update batch if any changes
DECLARE @posUpdateCount INT
SELECT @posUpdateCount = COUNT(*) FROM @posUpdate
IF @posUpdateCount > 0 BEGIN
	INSERT INTO pos_queue_header 
	(
		priority,
		submit_time,
		login_name,
		source,
		comments
	)
	VALUES 
	(
		0
		,GETDATE()
		,'SYSTEM'
		,'HQ'
		,'HQ Changes'
	)
	DECLARE @newPqhKey INT
	SET @newPqhKey = @@IDENTITY
	INSERT INTO pos_queue_item
	(
		header_key
		,item_priority
		,upc
	)
	SELECT
		@newPqhKey
		,0
		,upc
	FROM
		@posUpdate
	SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
	RAISERROR('[%s] pos update count: %d (pos batch id: %d)', 10, 1, @timeStr, @posUpdateCount, @newPqhKey) WITH NOWAIT
END

-- delete orphaned Brand records
DELETE FROM brand WHERE NOT EXISTS (SELECT 1 FROM product p WHERE p.brandid = brand.brandid)
SET @saveRowCount = @@ROWCOUNT
SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] %d orphaned brands deleted', 10, 1, @timeStr, @saveRowCount) WITH NOWAIT

SELECT @timeStr = CONVERT(VARCHAR, GETDATE(), 109)
RAISERROR('[%s] done ', 10, 1, @timeStr) WITH NOWAIT
";
            // The whole string is sent as one batch, which T-SQL needs here because ALTER
            // PROCEDURE must begin its batch and everything after it becomes the procedure body.
            // Inside that body, #tempLabelReq stores the GETDATE() value, so the ProductStore
            // stamp and its audit row carry the same time. Only ProductStore rows with a NULL
            // LabelRequestDate are stamped, and the join is on UPC alone, so every store's row for
            // that UPC qualifies. The POS batch key is read from @@IDENTITY right after the header
            // insert and is used for each queue item. Brands left without any product are deleted
            // last.
            db.Execute( sql );
        }
    }
}
