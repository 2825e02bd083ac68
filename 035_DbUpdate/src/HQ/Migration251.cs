/*
 * Replaces SignBatch_PopulateByBatchIdStoreId, which fills sign data on every LabelBatchDetail row
 * of one label batch. A first set-based UPDATE copies item, normal price, primary supplier, sign
 * text and shelf position data for @storeId. Cursors then walk each batch id in the label batch
 * and each UPC in it. For each UPC they recompute normal price and supplier data for a chosen
 * store and call PriceBatch_CalcPriceByUpc for promoted pricing. The promoted price, dates, batch
 * deal values and a dashed UPC are written back onto the row, and the matching ProductBatchDetail
 * row is stamped with the label batch id.
 */
using MigSharp;

namespace DbUpdate.HQ
{
	/// <summary>
	/// Registered with the other HQ migrations through MigSharp's export attribute; the Tag is
	/// descriptive text.
	/// </summary>
	[MigrationExport(ModuleName = "HQ", Tag = "Fix sign batch pricing carryover on SQL2019 Express")]
	class Migration251 : IMigration
	{
		/// <summary>
		/// Executes one ALTER, so the procedure must already exist. Both UPDATEs format the normal
		/// price the same way. A DealQty above 1 adds a 'qty/' prefix, prices under 1.00 show their
		/// last two digits plus CHAR(162), and whole-dollar prices drop their decimals. So 0.89
		/// gives '89' plus that sign, DealQty 2 at 5.00 gives '2/$5', and 3.49 gives '$3.49'.
		/// Per-unit price falls to 0 when ProductSize or DealQty is 0. SupplierSKU keeps six
		/// trailing characters for supplier ids up to 20 and seven above that.
		/// </summary>
		public void Up(IDatabase db)
		{
			// With @storeId 0, each UPC uses the batch store whose positive 'N' price is lowest
			// per unit, with ties going to the lowest store id. Store 3 at 2.00 for 2 (1.00 each)
			// beats store 5 at 1.50 with DealQty 0. If no store qualifies, the store stays NULL
			// and the store-based joins match nothing. Item variables are reset to NULL first,
			// because a SELECT matching no row leaves them unchanged. UPC '0001234567890' pads to
			// '01234567890' and becomes '0-12345-67890'. For batch id -1, the returned dates and
			// other batch id overwrite the row. The inner cursor is deallocated each pass so it
			// can be redeclared.
			db.Execute(@"ALTER PROCEDURE [dbo].[SignBatch_PopulateByBatchIdStoreId]
	@labelBatchId INT
	,@storeId INT
AS

SET NOCOUNT ON

UPDATE lbd SET
	lbd.BrandName = iv.BrandName
	,lbd.BrandItemDescription = iv.BrandItemDescription
	,lbd.ProductSize = iv.ProductSize
	,lbd.ProductUOM = iv.ProductUOM
	,lbd.NormalPrice = ppn.Price
	,lbd.NormalDealQty = ppn.DealQty
	,lbd.NormalFormattedPrice = CASE
		WHEN ppn.DealQty > 1 THEN CONVERT(VARCHAR, ppn.DealQty) + '/' +
			CASE
				WHEN ppn.Price < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(ppn.Price AS SMALLMONEY)), 2) + CHAR(162)
				ELSE '$' + CASE
								WHEN CAST(CAST(ppn.Price AS INT) AS SMALLMONEY)  = ppn.Price THEN CONVERT(VARCHAR, CAST(ppn.Price AS INT))
								ELSE CONVERT(VARCHAR, ppn.Price)
							END
			END
		ELSE
			CASE
				WHEN ppn.Price < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(ppn.Price AS SMALLMONEY)), 2) + CHAR(162)
				ELSE '$' + CASE
								WHEN CAST(CAST(ppn.Price AS INT) AS SMALLMONEY)  = ppn.Price THEN CONVERT(VARCHAR, CAST(ppn.Price AS INT))
								ELSE CONVERT(VARCHAR, ppn.Price)
							END
			END
	END
	,lbd.NormalPerUnitPrice = CASE
		WHEN iv.ProductSize = 0 THEN 0
		WHEN ppn.DealQty = 0 THEN 0
		ELSE ppn.Price / ppn.DealQty / iv.ProductSize
	END
	,lbd.SupplierId = sp.SupplierId
	,lbd.SupplierSKU = CASE
		WHEN CONVERT(INT, iv.SupplierId) <= 20 THEN RIGHT(sp.SupplierSKU, 6)
		ELSE RIGHT(sp.SupplierSKU, 7)
	END
	,lbd.PackageSize = sp.PackageSize
	,lbd.SMI = sp.SMI
	,lbd.IsDsd = s.IsDsd
	,lbd.IsDiscontinued = CASE
		WHEN iv.ProductStatus = '3' THEN 1
		ELSE 0
	END
	,lbd.SoldAs = psign.SoldAs
	,lbd.DisplayBrand = case when isnull(psign.DisplayBrand,'') <> '' then psign.DisplayBrand else iv.BrandName end
	,lbd.DisplayDescription = case when isnull(psign.DisplayDescription,'') <> '' then psign.DisplayDescription else left(iv.BrandItemDescription,50) end
	,lbd.DisplayComment1 = psign.DisplayComment1
	,lbd.DisplayComment2 = psign.DisplayComment2
	,lbd.DisplayComment3 = psign.DisplayComment3
	,lbd.ItemAttribute1 = psign.ItemAttribute1
	,lbd.ItemAttribute2 = psign.ItemAttribute2
	,lbd.ItemAttribute3 = psign.ItemAttribute3
	,lbd.ItemAttribute4 = psign.ItemAttribute4
	,lbd.ItemAttribute5 = psign.ItemAttribute5
	,lbd.ItemAttribute6 = psign.ItemAttribute6
	,lbd.ItemAttribute7 = psign.ItemAttribute7
	,lbd.ItemAttribute8 = psign.ItemAttribute8
	,lbd.ItemAttribute9 = psign.ItemAttribute9
	,lbd.ItemAttribute10 = psign.ItemAttribute10
	,lbd.GroupSizeRange = psign.GroupSizeRange
	,lbd.GroupBrandName = psign.GroupBrandName
	,lbd.GroupItemDescription = psign.GroupItemDescription
	,lbd.GroupPrintQty = psign.GroupPrintQty
	,lbd.LabelSize = CASE
		WHEN ISNULL(ps.LabelSize, '') = '' THEN 'S'
		ELSE ps.LabelSize
	END
	,lbd.ProductStatus = iv.ProductStatus
	,lbd.ProductStatusDescription = iv.ProductStatusDescription
	,lbd.IsWic = iv.WIC
	,lbd.AisleName = iv.AisleName
	,lbd.AisleSort = iv.AisleSort
	,lbd.PositionName = iv.PositionName
	,lbd.PositionSort = iv.PositionSort
	,lbd.GroupComment = iv.GroupComment
	,lbd.ProductSizeAndUOM = CASE
		WHEN CAST(CAST(iv.ProductSize AS INT) AS SMALLMONEY)  = iv.ProductSize THEN	CONVERT(VARCHAR, CAST(iv.ProductSize AS INT)) + ' ' + iv.ProductUOM
		ELSE CONVERT(VARCHAR, CAST(iv.ProductSize AS NUMERIC(9,2))) + ' ' + iv.ProductUOM
	END
	,lbd.SalesVelocityIndicator = ISNULL(pss.SalesVelocityIndicator, 'D')
	,lbd.SupplierName = s.SupplierName
	,lbd.PositionSeq = iv.PositionSeq
	,lbd.IsDepositLink = CASE
		WHEN ISNULL(reg.ItemLinkToDeposit, 0) = 1 THEN 1
		ELSE 0
	END
	,lbd.SectionId = iv.SectionId
	,lbd.DepartmentId = iv.DepartmentId

FROM
	LabelBatchDetail lbd
INNER JOIN item_view iv ON
	iv.UPC = lbd.Upc
LEFT OUTER JOIN ProductPrice ppn ON
	ppn.UPC = lbd.Upc
	AND ppn.StoreId = @storeId
	AND ppn.PriceType = 'N'
LEFT OUTER JOIN ProductStore ps ON
	ps.upc = lbd.upc
	AND ps.StoreId = @storeId
LEFT OUTER JOIN Register4680 reg ON
	reg.upc = lbd.upc
	AND reg.StoreID = @storeId
LEFT OUTER JOIN MultiStoreSupplier mss ON
	mss.UPC = lbd.Upc
	AND mss.StoreId = @storeId
	AND mss.IsPrimarySupplier = 1
LEFT OUTER JOIN SupplierProduct sp ON

	sp.UPC = mss.UPC
	AND sp.SupplierId = mss.SupplierId
LEFT OUTER JOIN Supplier s ON
	s.SupplierId = sp.SupplierId
LEFT OUTER JOIN ProductSign psign ON
	psign.Upc = lbd.Upc
LEFT OUTER JOIN ProductSalesStatistic pss ON
	pss.upc = iv.upc
	AND pss.storeid = @storeId
WHERE
	lbd.LabelBatchId = @labelBatchId

DECLARE @batchId INT
DECLARE curBatchIds CURSOR FOR SELECT DISTINCT BatchId FROM LabelBatchDetail WHERE LabelBatchId = @labelBatchId
OPEN curBatchIds
FETCH NEXT FROM curBatchIds INTO @batchId
WHILE @@FETCH_STATUS = 0 BEGIN

	-- iterate over all items in the batch
	-- and do sign-specific stuff
	DECLARE @promoted_formatted_price VARCHAR(50)
	DECLARE @promoted_save_amount_text VARCHAR(50)
	DECLARE @promoted_comment VARCHAR(50)
	DECLARE @batchStartDate DATETIME
	DECLARE @batchEndDate DATETIME
	DECLARE @otherBatchId INT
	DECLARE @couponReductionAmount decimal(18,2)
	DECLARE @scanPrice decimal(18,2)

	DECLARE curItems CURSOR FOR
		SELECT
			upc
		FROM
			LabelBatchDetail
		WHERE
			LabelBatchId = @labelBatchId
			AND BatchId = @batchId

	OPEN curItems
	DECLARE @upc CHAR(13)
	FETCH NEXT FROM curItems INTO @upc
	WHILE @@FETCH_STATUS = 0 BEGIN

		DECLARE @tempUpc CHAR(11)
		SET @tempUpc = RIGHT('00000000000' + @upc, 11)

		SET @promoted_formatted_price = NULL
		SET @promoted_save_amount_text = NULL
		SET @promoted_comment = NULL
		SET @batchStartDate = NULL
		SET @batchEndDate = NULL
		SET @otherBatchId = NULL
		SET @couponReductionAmount = NULL
		SET @scanPrice = NULL

		DECLARE @lowPriceStoreId INT
		SET @lowPriceStoreId = NULL
		IF @storeId = 0 BEGIN
			SELECT TOP 1
				@lowPriceStoreId = storeid
			FROM
				ProductPrice ppn
			WHERE
				ppn.upc = @upc
				AND ppn.pricetype = 'N'
				AND ppn.storeid IN (SELECT DISTINCT StoreId FROM ProductBatchStore WHERE BatchId = @batchId)
				AND ppn.price > 0
			ORDER BY
				(CASE WHEN ppn.dealqty = 0 THEN ppn.price ELSE ppn.price / ppn.dealqty END) ASC
				,ppn.storeid ASC
		END ELSE BEGIN
			SET @lowPriceStoreId = @storeId
		END

		UPDATE lbd SET
			lbd.NormalPrice = ppn.Price
			,lbd.NormalDealQty = ppn.DealQty
			,lbd.NormalFormattedPrice = CASE
				WHEN ppn.DealQty > 1 THEN CONVERT(VARCHAR, ppn.DealQty) + '/' +
					CASE
						WHEN ppn.Price < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(ppn.Price AS SMALLMONEY)), 2) + CHAR(162)
						ELSE '$' + CASE
									WHEN CAST(CAST(ppn.Price AS INT) AS SMALLMONEY)  = ppn.Price THEN CONVERT(VARCHAR, CAST(ppn.Price AS INT))
									ELSE CONVERT(VARCHAR, ppn.Price)
								END
					END
				ELSE
					CASE
						WHEN ppn.Price < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(ppn.Price AS SMALLMONEY)), 2) + CHAR(162)
						ELSE '$' + CASE
									WHEN CAST(CAST(ppn.Price AS INT) AS SMALLMONEY)  = ppn.Price THEN CONVERT(VARCHAR, CAST(ppn.Price AS INT))
									ELSE CONVERT(VARCHAR, ppn.Price)
								END
					END
			END
			,lbd.NormalPerUnitPrice = CASE
				WHEN iv.ProductSize = 0 THEN 0
				WHEN ppn.DealQty = 0 THEN 0
				ELSE ppn.Price / ppn.DealQty / iv.ProductSize
			END
			-- FUTURE: pull from ProductSalesStatistic,lbd.SalesVelocityIndicator = ps.SalesVelocityIndicator
			,lbd.SupplierName = sv.SupplierName
			,lbd.SupplierId = sp.SupplierId
			,lbd.SupplierSKU = CASE
				WHEN CONVERT(INT, sp.SupplierId) <= 20 THEN RIGHT(sp.SupplierSKU, 6)
				ELSE RIGHT(sp.SupplierSKU, 7)
			END
			,lbd.PackageSize = sp.PackageSize
			,lbd.SMI = sp.SMI
			,lbd.IsDsd = sv.IsDsd
			,lbd.LabelSize = CASE
				WHEN ISNULL(ps.LabelSize, '') = '' THEN 'S'
				ELSE ps.LabelSize
			END
		FROM
			LabelBatchDetail lbd
		INNER JOIN hq_item_view iv ON
			iv.UPC = lbd.Upc
		LEFT OUTER JOIN ProductPrice ppn ON
			ppn.UPC = lbd.Upc
			AND ppn.StoreId = @lowPriceStoreId
			AND ppn.PriceType = 'N'
		LEFT OUTER JOIN ProductStore ps ON
			ps.upc = lbd.upc
			AND ps.StoreId = @lowPriceStoreId
		LEFT OUTER JOIN Register4680 reg ON
			reg.upc = lbd.upc
			AND reg.StoreID = @lowPriceStoreId
		LEFT OUTER JOIN MultiStoreSupplier mss ON
			mss.UPC = lbd.Upc
			AND mss.StoreId = @lowPriceStoreId
			AND mss.IsPrimarySupplier = 1
		LEFT OUTER JOIN SupplierProduct sp ON
			sp.UPC = mss.UPC
			AND sp.SupplierId = mss.SupplierId
		LEFT OUTER JOIN supplier_view sv ON
			sv.SupplierId = sp.SupplierId
		LEFT OUTER JOIN ProductSign psign ON
			psign.Upc = lbd.Upc
		WHERE
			lbd.LabelBatchId = @labelBatchId
			AND lbd.upc = @upc

		EXEC PriceBatch_CalcPriceByUpc
			@upc,
			@lowPriceStoreId,
			@batchId,
			@promoted_formatted_price OUTPUT,
			@promoted_save_amount_text OUTPUT,
			@promoted_comment OUTPUT,
			0,
			@batchStartDate OUTPUT,
			@batchEndDate OUTPUT,
			@otherBatchId OUTPUT
			,1 -- don't return the resultset
			,@couponReductionAmount OUTPUT
			,@scanPrice OUTPUT

		-- if the item is not in any active batch, copy 'NormalFormattedPrice' to 'PromotedFormattedPrice'
		IF @promoted_formatted_price IS NULL BEGIN
			SELECT
				@promoted_formatted_price = NormalFormattedPrice
			FROM
				LabelBatchDetail
			WHERE
				LabelBatchId = @labelBatchId
				AND upc = @upc
		END

		DECLARE @batchDealQty SMALLINT = NULL
		DECLARE @batchSpecialPrice SMALLMONEY = NULL
		DECLARE @batchDealPrice SMALLMONEY = NULL

		SELECT
			@batchDealQty = pbd.BatchDealQty
			,@batchSpecialPrice = pbd.BatchSpecialPrice
			,@batchDealPrice = pbd.BatchDealPrice
		FROM
			ProductBatchDetail AS pbd
		WHERE
			pbd.BatchId = @otherBatchId
			AND upc = @upc

		UPDATE ProductBatchDetail SET LabelBatchId = @labelBatchId
			WHERE BatchId = @otherBatchId AND Upc = @upc

		UPDATE lbd SET
			PromotedFormattedPrice = @promoted_formatted_price
			,PromotedSaveAmountText = @promoted_save_amount_text
			,PromotedComment = @promoted_comment
			,FormattedUpc =
				SUBSTRING(@tempUpc, 1, 1) + '-' +
				SUBSTRING(@tempUpc, 2, 5) + '-' +
				SUBSTRING(@tempUpc, 7, 5)

			,lbd.PromotedStartDate = pbh.StartDate
			,lbd.PromotedEndDate = pbh.EndDate
			,lbd.BatchId = pbh.BatchId
			,lbd.BatchDealQty = @batchDealQty
			,lbd.BatchSpecialPrice = @batchSpecialPrice
			,lbd.BatchDealPrice = @batchDealPrice
			,lbd.ReducedSalePrice = @scanPrice
			,lbd.CouponReductionAmount = @couponReductionAmount
		FROM
			LabelBatchDetail lbd
		LEFT OUTER JOIN ProductBatchHeader pbh ON
			pbh.BatchId = lbd.BatchId
		WHERE
			lbd.LabelBatchId = @labelBatchId
			AND lbd.upc = @upc
			AND lbd.BatchId = @batchId

		IF @batchId = -1 BEGIN
			-- use @batchId to get these fields then save them on LabelBatchDetail

			UPDATE LabeLBatchDetail SET
				PromotedStartDate = @batchStartDate
				,PromotedEndDate = @batchEndDate
				,BatchId = @otherBatchId
			WHERE
				LabelBatchId = @labelBatchId
				AND upc = @upc
		END

		FETCH NEXT FROM curItems INTO @upc
	END
	CLOSE curItems
	DEALLOCATE curItems

	FETCH NEXT FROM curBatchIds INTO @batchId
END
CLOSE curBatchIds
DEALLOCATE curBatchIds

SET NOCOUNT OFF
");
		}
	}
}
