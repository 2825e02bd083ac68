/*
 * Redefines LabelBatch_PopulateByBatchIdStoreId through an ALTER PROCEDURE script that MigSharp
 * executes. One set-based UPDATE copies item, normal store price, primary supplier, sign, store
 * label, deposit link and sales-statistic data into every LabelBatchDetail row of the given label
 * batch for the given store. A cursor then visits those rows one UPC at a time and writes a dashed
 * UPC. Only when a product batch id is supplied, it also replaces the normal price columns with
 * the batch's nonzero special price, records the deal quantity, deal price and dates, and stamps
 * the label batch id onto the matching ProductBatchDetail row. The cursor step relies on the first
 * update having run, since it overwrites the price columns that update filled.
 */
using MigSharp;

using DbUpdate;

namespace DbUpdate.SS
{
    /// <summary>
    /// Replace LabelBatch_PopulateByBatchIdStoreId to add GroupPrintQty from ProductSign table.
    /// Replaces hardcoded GroupPrintQty = 1.
    /// </summary>
    [MigrationExport(ModuleName = "SS", Tag = "LabelBatch_PopulateByBatchIdStoreId: Set GroupPrintQty from ProductSign")]
    internal class Migration303 : IMigration
    {
        /// <summary>
        /// Called by MigSharp when this migration is applied. ALTER fails unless the procedure
        /// already exists. A successful call only replaces the stored definition, so no label batch
        /// data changes until the procedure itself is executed.
        /// </summary>
        public void Up(IDatabase db)
        {
            // A UPC with no ProductSign row gets NULL in GroupPrintQty, as it does in the other
            // sign columns. SupplierSKU keeps the last 6 characters when iv.SupplierId converts to
            // 20 or less, else the last 7; a SupplierId that cannot convert to INT makes the
            // update fail. ProductSizeAndUOM trims whole sizes, so 12.00 OZ becomes '12 OZ' and
            // 12.5 becomes '12.50 OZ'. For a batch, a SMALLMONEY special price of 2.49 formats as
            // '$2.49'. A zero or missing special price leaves the normal price in place. The deal
            // quantity, deal price and dates are not reset, but they are read only after a
            // matching row has set them all.
            string sql = @"ALTER      PROCEDURE [dbo].[LabelBatch_PopulateByBatchIdStoreId] 
	@labelBatchId INT
	,@storeId INT
	,@batchId INT = NULL
AS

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
		WHEN iv.ProductStatus IN ('3','4') THEN 1
		ELSE 0
	END
	,lbd.SoldAs = psign.SoldAs
	,lbd.DisplayBrand = psign.DisplayBrand
	,lbd.DisplayDescription = psign.DisplayDescription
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
	AND reg.StoreId = @storeId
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


DECLARE @batchDealQty SMALLINT
DECLARE @batchSpecialPrice SMALLMONEY
DECLARE @batchDealPrice SMALLINT
DECLARE @batchFormattedPrice VARCHAR(50)
DECLARE @batchPerUnitPrice SMALLMONEY
DECLARE @startDate DATETIME
DECLARE @endDate DATETIME

DECLARE curItems CURSOR FOR SELECT upc FROM LabelBatchDetail WHERE LabelBatchId = @labelBatchId
OPEN curItems
DECLARE @upc CHAR(13)
FETCH NEXT FROM curItems INTO @upc
WHILE @@FETCH_STATUS = 0 BEGIN

	DECLARE @tempUpc CHAR(11) 
	SET @tempUpc = RIGHT('00000000000' + @upc, 11)

	UPDATE LabeLBatchDetail SET
		FormattedUpc = 
			SUBSTRING(@tempUpc, 1, 1) + '-' + 
			SUBSTRING(@tempUpc, 2, 5) + '-' + 
			SUBSTRING(@tempUpc, 7, 5) 
	WHERE
		LabelBatchId = @labelBatchId
		AND upc = @upc

	-- 
	IF @batchId IS NOT NULL BEGIN
		SET @batchSpecialPrice = NULL
		SELECT
			@batchSpecialPrice = pbd.BatchSpecialPrice
			,@batchDealQty = pbd.BatchDealQty
			,@batchDealPrice = pbd.BatchDealPrice
			,@startDate = pbh.StartDate
			,@endDate = pbh.EndDate
		FROM
			ProductBatchDetail pbd
		INNER JOIN ProductBatchHeader AS pbh ON
			pbh.BatchId = @batchId
		WHERE
			pbd.BatchId = @batchId
			AND pbd.Upc = @upc

		IF @batchSpecialPrice IS NOT NULL AND @batchSpecialPrice <> 0.00 BEGIN
			SELECT @batchFormattedPrice = CASE
				WHEN @batchDealQty > 1 THEN CONVERT(VARCHAR, @batchDealQty) + '/' + 
					CASE
						WHEN @batchSpecialPrice < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(@batchSpecialPrice AS SMALLMONEY)), 2) + CHAR(162)
						ELSE '$' + CASE
										WHEN CAST(CAST(@batchSpecialPrice AS INT) AS SMALLMONEY)  = @batchSpecialPrice THEN CONVERT(VARCHAR, CAST(@batchSpecialPrice AS INT))
										ELSE CONVERT(VARCHAR, @batchSpecialPrice)
									END
					END
				ELSE 
					CASE
						WHEN @batchSpecialPrice < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(@batchSpecialPrice AS SMALLMONEY)), 2) + CHAR(162)
						ELSE '$' + CASE
										WHEN CAST(CAST(@batchSpecialPrice AS INT) AS SMALLMONEY)  = @batchSpecialPrice THEN CONVERT(VARCHAR, CAST(@batchSpecialPrice AS INT))
										ELSE CONVERT(VARCHAR, @batchSpecialPrice)
									END
					END
			END
	
			SELECT @batchPerUnitPrice = CASE
				WHEN iv.ProductSize = 0 THEN 0
				WHEN @batchDealQty = 0 THEN 0
				ELSE @batchSpecialPrice / @batchDealQty / iv.ProductSize END
			FROM 
				item_view iv 
			WHERE
				iv.upc = @upc
	
			UPDATE LabeLBatchDetail SET
				NormalPrice = @batchSpecialPrice
				,NormalDealQty = @batchDealQty
				,NormalFormattedPrice = @batchFormattedPrice
				,NormalPerUnitPrice = @batchPerUnitPrice
				,BatchDealQty = @batchDealQty
				,BatchSpecialPrice = @batchSpecialPrice
				,BatchDealPrice = @batchDealPrice
				,PromotedStartDate = @startDate
				,PromotedEndDate = @endDate
				,BatchId = @batchId
			WHERE
				LabelBatchId = @labelBatchId
				AND upc = @upc
				
			UPDATE ProductBatchDetail SET LabelBatchId = @labelBatchId 
				WHERE BatchId = @batchId AND Upc = @upc

		END
	END

	FETCH NEXT FROM curItems INTO @upc
END

CLOSE curItems
DEALLOCATE curItems
";

            // A single Execute carries the entire definition because ALTER PROCEDURE has to open
            // its batch. The DECLAREs, the cursor and the closing DEALLOCATE all belong to the
            // procedure body and run on each EXEC, not here.
            db.Execute(sql);

        }

    }
}
