/*
 * Registers an HQ-module MigSharp migration that adds two nullable text columns to
 * LabelBatchDetail and then replaces two stored procedures, so that sign batches also record a
 * reduced sale price and a coupon reduction amount. Up runs three steps against one IDatabase, in
 * a fixed order. The first step adds the columns. The second step redefines
 * PriceBatch_CalcPriceByUpc, which now returns the coupon reduction and scan price as extra OUTPUT
 * parameters. The third step redefines SignBatch_PopulateByBatchIdStoreId, which passes those two
 * outputs to the calculator for each item and stores them in the new columns. The third step
 * therefore depends on both earlier steps.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    /// <summary>
    /// MigSharp finds this class through the export attribute. ModuleName places it in the HQ
    /// module's migration set, and Tag only describes the change.
    /// </summary>
    [MigrationExport(ModuleName = "HQ", Tag = "Add ReducedSalePrice,CouponReductionAmount to sign batches")]
    class Migration206 : IMigration
    {
        /// <summary>
        /// Runs the steps one after another on the same connection. Nothing here catches errors, so
        /// a failing statement stops the later steps from running.
        /// </summary>
        public void Up(IDatabase db)
        {
            // Runs first because the procedure replaced in step three writes to the
            // ReducedSalePrice and CouponReductionAmount columns that this step creates.
            Step01_LabelBatchDetail(db);
            // Runs before step three because that procedure calls this one, using positional
            // arguments, with two extra OUTPUT arguments at the end.
            Step02_PriceBatch_CalcPriceByUpc(db);
            // Replaces the sign-batch populator. For each item it calls the calculator and copies
            // the scan price and coupon reduction into LabelBatchDetail.
            Step03_SignBatch_PopulateByBatchIdStoreId(db);
        }

        /// <summary>
        /// Both columns are nullable, so existing rows get NULL and inserts that omit them still
        /// work. ALTER TABLE ADD fails if a column already exists, so this step cannot run twice
        /// against the same database.
        /// </summary>
        private void Step01_LabelBatchDetail(IDatabase db)
        {
            // Stored as varchar, not money. Step three assigns a decimal(18,2) variable to this
            // column, which SQL Server converts implicitly: 2.5 is stored as '2.50'.
            db.Execute("alter table LabelBatchDetail add ReducedSalePrice varchar(255) null");
            // Receives the calculator's coupon_reduction_amount, which step three also converts
            // through a decimal(18,2) variable to text.
            db.Execute("alter table LabelBatchDetail add CouponReductionAmount varchar(255) null");
        }

        private void Step02_PriceBatch_CalcPriceByUpc(IDatabase db)
        {
            // A batch id of -1 asks Product_FindLowestPriceByUpc for the cheapest batch. If none
            // is found, -1 is kept, no batch row matches, and the OUTPUT values are never
            // assigned. Within one UPDATE, every right-hand side reads the row's old values. For
            // example, in the buy-x-get-1 rule with price 3.00 and limit 3, the reduction is 1.00,
            // the price becomes 2.00, the text is 'BUY 2 GET 1 FREE', and the save text still
            // shows '$3.00'. Percent-off trace: a coupon_price of 985 on a unit price of 4.00
            // gives (985-980)*.1 = 0.5, a reduction of 2.00 and the text '50% OFF'. The limit is
            // coupon_deal_qty % 10 unless User3 = 1: a deal quantity of 92 gives a limit of 2.
            // Prices under 1.00 are formatted as their last two digits plus CHAR(162), so 0.79
            // becomes '79' followed by the cent sign. Whole dollar amounts drop the decimals, so
            // 5.00 becomes '$5'.
            db.Execute(
@"ALTER             PROCEDURE [PriceBatch_CalcPriceByUpc]
    @upc CHAR(13)
    ,@storeId INT
    ,@batchId INT
    ,@promoted_formatted_price VARCHAR(50) = NULL OUTPUT
    ,@promoted_save_amount_text VARCHAR(50) = NULL OUTPUT
    ,@promoted_comment VARCHAR(50)  = NULL OUTPUT
    ,@skipLabelAndSignFields BIT = 0
    ,@outBatchStartDate DATETIME = NULL OUTPUT
    ,@outBatchEndDate DATETIME = NULL OUTPUT
    ,@otherBatchId INT = NULL OUTPUT
    ,@noResultset INT = 0
    ,@couponReductionAmount smallmoney = NULL OUTPUT
    ,@scanPrice smallmoney = NULL OUTPUT
AS

SET NOCOUNT ON

DECLARE @innerBatchId INT

IF @batchId = -1 BEGIN
    DECLARE @lowPrice SMALLMONEY
    DECLARE @receivingPrice SMALLMONEY
    DECLARE @lowPriceBatchId INT
    DECLARE @lowPriceBatchEndDate DATETIME
    EXEC Product_FindLowestPriceByUpc @upc, @storeId, 1, @lowPrice OUTPUT, @receivingPrice OUTPUT, @lowPriceBatchId OUTPUT
    SET @innerBatchId = ISNULL(@lowPriceBatchId, @batchId)
END ELSE BEGIN
     SET @innerBatchId = @batchId
END
SET @otherBatchId = @innerBatchId

CREATE TABLE #price (
    reg_price_method CHAR(1),
    reg_price SMALLMONEY,
    reg_dealqty SMALLINT,
    reg_unit_price SMALLMONEY,
    batchid INT,
    batch_price_method CHAR(1),
    batch_price SMALLMONEY,
    batch_multiple SMALLINT,
    batch_promo_code SMALLINT,
    batch_deal_price SMALLMONEY,
    batch_multi_price_group TINYINT,
    coupon_upc CHAR(13),
    coupon_type CHAR(1),
    coupon_price SMALLMONEY,
    coupon_deal_qty SMALLINT,
    advertized BIT,
    limit INT,
    price SMALLMONEY,
    coupon_reduction_amount SMALLMONEY,
    scan_price SMALLMONEY,
    handled INT,
    promoted_formatted_price VARCHAR(50),
    promoted_save_amount_text VARCHAR(50),
    promoted_comment VARCHAR(50)
)


SET NOCOUNT ON

-- regular retail
INSERT INTO #price SELECT 
    ppn.pricemethod,
    ppn.price, 
    CASE WHEN ppn.dealqty = 0 THEN 1 ELSE ppn.dealqty END,
    ppn.price / CASE WHEN ppn.dealqty = 0 THEN 1 ELSE ppn.dealqty END ,
    NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL,
    NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL
FROM 
    productprice ppn WITH (NOLOCK)
WHERE 
    pricetype='N' 
    AND upc=@upc 
    AND storeid = @storeId 

-- price from 1 batch
INSERT INTO #price SELECT
    ppn.pricemethod,
    ppn.price,
    CASE WHEN ppn.dealqty = 0 THEN 1 ELSE ppn.dealqty END,
    ppn.price / CASE WHEN ppn.dealqty = 0 THEN 1 ELSE ppn.dealqty END,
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
    coup_reg.advertized, /* this means Points Only Coupon !!! */
    NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL
FROM
    productbatchdetail pbd WITH (NOLOCK)
INNER JOIN productprice ppn WITH (NOLOCK) ON
    ppn.upc = pbd.upc
    AND ppn.pricetype='N'
    AND ppn.storeid = @storeId
LEFT OUTER JOIN productprice coup_ppn WITH (NOLOCK) ON
    coup_ppn.upc = pbd.couponupc
    AND coup_ppn.pricetype='N'
    AND coup_ppn.storeid = @storeId
LEFT OUTER JOIN register4680 coup_reg WITH (NOLOCK) ON
    coup_reg.upc = pbd.couponupc
    AND coup_reg.storeid = @storeId
INNER JOIN productbatchheader pbh WITH (NOLOCK) ON
    pbh.batchid = pbd.batchid
--     AND pbh.startdate <= CONVERT(varchar, GETDATE(), 101)
--     AND pbh.enddate >= CONVERT(varchar, GETDATE(), 101)
WHERE
    pbd.upc = @upc
    AND pbd.batchid = @innerBatchId

-- TODO: throw error on coupon types B,C

-- just need to fill this out for the regular retail row
UPDATE #price SET price = reg_price / reg_dealqty WHERE batchid IS NULL
UPDATE #price SET coupon_reduction_amount = 0 WHERE batchid IS NULL 
UPDATE #price SET handled=0 WHERE batchid IS NULL

-- replace zero batch retail with lowest batch price 
SELECT TOP 1 * INTO #lowestBatchPrice FROM #price WHERE batchid IS NOT NULL AND batch_price > 0 ORDER BY batch_price/batch_multiple
IF EXISTS(SELECT * FROM #lowestBatchPrice) BEGIN

    UPDATE #price SET 
        batch_price = (SELECT batch_price FROM #lowestBatchPrice),
        batch_multiple = (SELECT batch_multiple FROM #lowestBatchPrice),
        batch_price_method = (SELECT batch_price_method FROM #lowestBatchPrice)
    WHERE 
        batchid IS NOT NULL 
        AND batch_price = 0

END

-- if there are still zero batch prices, replace zero batch price with regular retail
UPDATE #price SET 
    batch_price = reg_price,
    batch_multiple = reg_dealqty,
    batch_price_method = reg_price_method
WHERE 
    batchid IS NOT NULL 
    AND batch_price = 0

UPDATE #price SET batch_multiple = reg_dealqty WHERE batchid IS NOT NULL AND batch_multiple = 0

-- extend batch_price, batch_multiple
UPDATE #price SET price = batch_price / batch_multiple WHERE batchid IS NOT NULL AND batch_price_method IN ('A', 'B', 'C')
UPDATE #price SET price = batch_deal_price WHERE batchid IS NOT NULL AND batch_price_method IN ('D', 'E')

-- isolate limit for coupons where User3=0 (rightmost char OF a 2-digit integer)
UPDATE p SET 
    limit = coupon_deal_qty % 10 
FROM
    #price p 
INNER JOIN ProductPrice ppc ON
    ppc.Upc = p.coupon_upc
    AND ppc.PriceType ='N'
    AND ppc.StoreId = @storeId
INNER JOIN Register4680 reg ON
    reg.Upc = p.coupon_upc
    AND reg.StoreID = @storeId
WHERE 
    p.coupon_deal_qty IS NOT NULL
    AND ISNULL(reg.User3, 0) = 0

-- if coupon's User3 flag is on (Big Cpn Limit), limit=entire DealQty
UPDATE p SET 
    limit = coupon_deal_qty
FROM
    #price p 
INNER JOIN ProductPrice ppc ON
    ppc.Upc = p.coupon_upc
    AND ppc.PriceType ='N'
    AND ppc.StoreId = @storeId
INNER JOIN Register4680 reg ON
    reg.Upc = p.coupon_upc
    AND reg.StoreID = @storeId
WHERE 
    p.coupon_deal_qty IS NOT NULL
    AND ISNULL(reg.User3, 0) = 1

-- handle items in batches WITH no coupons attached
UPDATE #price SET 
    coupon_reduction_amount=0, 
    scan_price=price,
    handled = 1
    ,promoted_formatted_price = 
        CASE
            WHEN batch_multiple > 1 THEN 
                CAST(batch_multiple AS VARCHAR) + '/' +
                    CASE
                            WHEN batch_price < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(batch_price AS SMALLMONEY)), 2) + CHAR(162)
                            ELSE '$' + CASE
                                            WHEN CAST(CAST(batch_price AS INT) AS SMALLMONEY)  = batch_price THEN CONVERT(VARCHAR, CAST(batch_price AS INT))
                                            ELSE CONVERT(VARCHAR, batch_price)
                                        END

                    END    
            ELSE
                CASE
                    WHEN batch_price < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(batch_price AS SMALLMONEY)), 2) + CHAR(162)
                    ELSE '$' + CASE
                                    WHEN CAST(CAST(batch_price AS INT) AS SMALLMONEY)  = batch_price THEN CONVERT(VARCHAR, CAST(batch_price AS INT))
                                    ELSE CONVERT(VARCHAR, batch_price)
                                END

                END    
        END
    ,promoted_save_amount_text = CASE
        WHEN (reg_price / reg_dealqty) - (batch_price / batch_multiple) < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST((reg_price / reg_dealqty) - (batch_price / batch_multiple) AS SMALLMONEY)), 2) + CHAR(162)
        ELSE '$' + CONVERT(VARCHAR, (reg_price / reg_dealqty) - (batch_price / batch_multiple))
    END
WHERE batchid IS NOT NULL AND coupon_upc IS NULL

-- calculate coupon_reduction_amount for %off promotions
UPDATE #price SET 
    coupon_reduction_amount = ((batch_price/batch_multiple) * ((coupon_price-980) * .1)), 
    handled=2 
    ,promoted_formatted_price = CAST(CAST((coupon_price-980) * 10 AS INT) AS VARCHAR) + '% OFF'
WHERE coupon_type = 'E' AND coupon_price > 980.00 AND coupon_price < 990.00 AND handled IS NULL

UPDATE #price SET 
    coupon_reduction_amount = ((batch_price/batch_multiple) * ((coupon_price-990) * .1)), 
    handled=3 
    ,promoted_formatted_price = CAST(CAST((coupon_price-990) * 10 AS INT) AS VARCHAR) + '% OFF'
WHERE coupon_type = 'E' AND coupon_price > 990.00 AND coupon_price < 999.01 AND handled IS NULL

-- cents OFF
UPDATE #price SET 
    coupon_reduction_amount = coupon_price / CASE WHEN limit = 0 THEN 1 ELSE limit END, 


    handled = 4
    ,promoted_formatted_price = 
        CASE
            WHEN coupon_deal_qty BETWEEN 90 AND 99 THEN 
                CASE 
                    WHEN price - (coupon_price / CASE WHEN limit = 0 THEN 1 ELSE limit END) < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(price - (coupon_price / CASE WHEN limit = 0 THEN 1 ELSE limit END) AS SMALLMONEY)), 2) + CHAR(162)
                    ELSE '$' + CAST(price - (coupon_price / CASE WHEN limit = 0 THEN 1 ELSE limit END) AS VARCHAR)
                END                 
            ELSE '???'
        END
    ,promoted_save_amount_text = 
        CASE
            WHEN coupon_deal_qty BETWEEN 90 AND 99 THEN
                CASE
                    WHEN reg_unit_price - price + (coupon_price/CASE WHEN limit = 0 THEN 1 ELSE limit END) < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(reg_unit_price - price + (coupon_price/CASE WHEN limit = 0 THEN 1 ELSE limit END) AS SMALLMONEY)), 2) + CHAR(162)
                    ELSE '$' + CASE
                                    WHEN CAST(CAST(reg_unit_price - price + (coupon_price/CASE WHEN limit = 0 THEN 1 ELSE limit END) AS INT) AS SMALLMONEY) = reg_unit_price - price + (coupon_price/CASE WHEN limit = 0 THEN 1 ELSE limit END) THEN CONVERT(VARCHAR, CAST(reg_unit_price - price + (coupon_price/CASE WHEN limit = 0 THEN 1 ELSE limit END) AS INT))
                                    ELSE CONVERT(VARCHAR, reg_unit_price - price + (coupon_price/CASE WHEN limit = 0 THEN 1 ELSE limit END))
                                END

                END
            ELSE ''
        END
WHERE coupon_type = 'A' AND (advertized IS NOT NULL AND advertized = 0) AND handled IS NULL

-- cents OFF 'D' coupon
UPDATE #price SET 
    coupon_reduction_amount = coupon_price / CASE WHEN limit = 0 THEN 1 ELSE limit END, 
    handled=12
    ,promoted_formatted_price = 
        CASE
            WHEN coupon_deal_qty BETWEEN 90 AND 99 THEN 
                CASE 
                    WHEN price - (coupon_price / CASE WHEN limit = 0 THEN 1 ELSE limit END) < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(price - (coupon_price / CASE WHEN limit = 0 THEN 1 ELSE limit END) AS SMALLMONEY)), 2) + CHAR(162)
                    ELSE '$' + CAST(price - (coupon_price / CASE WHEN limit = 0 THEN 1 ELSE limit END) AS VARCHAR)
                END                 
            ELSE '???'
        END
    ,promoted_save_amount_text = 
        CASE
            WHEN coupon_deal_qty BETWEEN 90 AND 99 THEN
                CASE
                    WHEN reg_unit_price - price + (coupon_price/CASE WHEN limit = 0 THEN 1 ELSE limit END) < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(reg_unit_price - price + (coupon_price/CASE WHEN limit = 0 THEN 1 ELSE limit END) AS SMALLMONEY)), 2) + CHAR(162)
                    ELSE '$' + CASE
                                    WHEN CAST(CAST(reg_unit_price - price + (coupon_price/CASE WHEN limit = 0 THEN 1 ELSE limit END) AS INT) AS SMALLMONEY) = reg_unit_price - price + (coupon_price/CASE WHEN limit = 0 THEN 1 ELSE limit END) THEN CONVERT(VARCHAR, CAST(reg_unit_price - price + (coupon_price/CASE WHEN limit = 0 THEN 1 ELSE limit END) AS INT))
                                    ELSE CONVERT(VARCHAR, reg_unit_price - price + (coupon_price/CASE WHEN limit = 0 THEN 1 ELSE limit END))
                                END

                END
            ELSE ''
        END
WHERE coupon_type = 'D' AND coupon_price > 0.01 AND (advertized IS NOT NULL AND advertized = 0) AND handled IS NULL

-- net price 
UPDATE #price SET 
    coupon_reduction_amount = price - coupon_price
    ,handled = 5 
    ,promoted_formatted_price = 
        CASE
            WHEN coupon_price < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(coupon_price AS SMALLMONEY)), 2) + CHAR(162)
            ELSE '$' + CASE
                            WHEN CAST(CAST(coupon_price AS INT) AS SMALLMONEY) = coupon_price THEN CONVERT(VARCHAR, CAST(coupon_price AS INT))
                            ELSE CONVERT(VARCHAR, coupon_price)
                        END

        END
    ,promoted_comment = 
        CASE
            WHEN CAST(coupon_deal_qty * .1 AS INT) BETWEEN 1 AND 8 THEN 'LIMIT ' + CAST(CAST(coupon_deal_qty * .1 AS INT) AS VARCHAR) + ' PLEASE'
            ELSE NULL
        END
    ,promoted_save_amount_text =
        CASE
            WHEN reg_unit_price - coupon_price < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(reg_unit_price - coupon_price AS SMALLMONEY)), 2) + CHAR(162)
            ELSE '$' + CONVERT(VARCHAR, reg_unit_price - coupon_price)
        END
WHERE coupon_type = 'E' AND coupon_price > 0 AND limit = 1 AND handled IS NULL

-- calculate the actual scanning price
UPDATE #price SET 
    scan_price = price - coupon_reduction_amount 
    ,price = price - coupon_reduction_amount
WHERE handled IS NOT NULL

-- BxGy
UPDATE #price SET 
    coupon_reduction_amount = price / limit, 
    scan_price = price - (price/limit), 
    price = price - (price / limit),
    handled=6,
    promoted_formatted_price = 'BUY ' + CAST(limit-1 AS VARCHAR) + ' GET 1 FREE'
    ,promoted_save_amount_text = CASE
        WHEN price < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(price AS SMALLMONEY)), 2) + CHAR(162)
        ELSE '$' + CONVERT(VARCHAR, price)
    END
WHERE batchid IS NOT NULL AND coupon_type='E' AND coupon_price = 0 AND limit > 1 AND handled IS NULL

-- qty/price (e.g. 2/$5)
UPDATE #price SET 
    coupon_reduction_amount = price - (coupon_price/limit), 
    scan_price = coupon_price / limit, 
    price = coupon_price / limit, 
    handled = 7,
    promoted_formatted_price = CAST(limit AS VARCHAR) + '/' +
        CASE
                WHEN coupon_price < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(coupon_price AS SMALLMONEY)), 2) + CHAR(162)
                ELSE '$' + CASE
                                WHEN CAST(CAST(coupon_price AS INT) AS SMALLMONEY) = coupon_price THEN CONVERT(VARCHAR, CAST(coupon_price AS INT))
                                ELSE CONVERT(VARCHAR, coupon_price)
                            END
        END
    ,promoted_save_amount_text = 
        CASE
            WHEN reg_unit_price - (coupon_price/limit) < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(reg_unit_price - (coupon_price/limit) AS SMALLMONEY)), 2) + CHAR(162)
            ELSE '$' + CONVERT(VARCHAR, reg_unit_price - (coupon_price/limit))
        END
WHERE coupon_type = 'E' AND coupon_price <> 0 AND limit <> 0 AND handled IS NULL

-- turkey buck
-- SET scan_price TO 0.02 TO make it beat ALL pricing schemes EXCEPT 'meal deal'
UPDATE #price SET 
    scan_price = 0.02, 
    coupon_reduction_amount = price - 0.02, 
    handled = 8 
    ,promoted_formatted_price = 'BUY ' + CAST(limit AS VARCHAR) + ' GET ' + CAST(CAST(coupon_price * 100 AS INT) AS VARCHAR) + 
        CASE    
            WHEN CAST(coupon_price * 100 AS INT) > 1 THEN ' TURKEY BUCKS'
            ELSE ' TURKEY BUCK'
        END
WHERE coupon_type = 'A' AND advertized = 1 AND handled IS NULL

-- meal deal
-- SET scan_price TO 0.01 TO make it beat ALL pricing schemes including 'turkey buck'
UPDATE #price SET 
    scan_price = coupon_price / CASE WHEN limit = 0 THEN 1 ELSE limit END, 
    coupon_reduction_amount = price - (coupon_price/CASE WHEN limit = 0 THEN 1 ELSE limit END), 
    handled = 9 
WHERE coupon_type IN ('A', 'B', 'C', 'D') AND coupon_price = .01 AND handled IS NULL

-- Batch Price Method 'C': Qty Adjusted Price
UPDATE #price SET
    coupon_reduction_amount = price / batch_multiple,
    scan_price = price - (price / batch_multiple),
    handled = 10,
    promoted_formatted_price = 'BUY 1 GET 1',
    promoted_save_amount_text = CASE
        WHEN batch_price < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(batch_price AS SMALLMONEY)), 2) + CHAR(162)
        ELSE '$' + CONVERT(VARCHAR, batch_price)
    END
WHERE batch_price_method = 'C' AND batch_price = batch_deal_price AND ISNULL(coupon_upc,'') = ''


-- PM D, Reduced $ w/ Minimum Qty
UPDATE #price SET 
    scan_price = batch_deal_price
    ,handled = 10
    ,promoted_formatted_price = CASE
        WHEN batch_deal_price < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(batch_deal_price AS SMALLMONEY)), 2) + CHAR(162)
        ELSE '$' + CONVERT(VARCHAR, batch_deal_price)
    END
    ,promoted_save_amount_text = CASE
        WHEN reg_unit_price - batch_deal_price < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(reg_unit_price - batch_deal_price AS SMALLMONEY)), 2) + CHAR(162)
        ELSE '$' + CONVERT(VARCHAR, reg_unit_price - batch_deal_price)
    END
    ,promoted_comment = 
        CASE
            WHEN batch_multiple BETWEEN 1 AND 99 THEN 'WITH PURCHASE OF ' + CAST(batch_multiple AS VARCHAR)
            ELSE NULL
        END
WHERE batch_price_method = 'D' AND ISNULL(coupon_upc,'') = ''

-- PM E, Reduced $ w/ Limited Qty
UPDATE #price SET 
    scan_price = batch_deal_price
    ,handled = 11
    ,promoted_formatted_price = CASE
        WHEN batch_deal_price < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(batch_deal_price AS SMALLMONEY)), 2) + CHAR(162)
        ELSE '$' + CONVERT(VARCHAR, batch_deal_price)
    END
    ,promoted_save_amount_text = CASE
        WHEN reg_unit_price - batch_deal_price < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(reg_unit_price - batch_deal_price AS SMALLMONEY)), 2) + CHAR(162)
        ELSE '$' + CONVERT(VARCHAR, reg_unit_price - batch_deal_price)
    END
    ,promoted_comment = 
        CASE
            WHEN batch_multiple BETWEEN 1 AND 99 THEN 'LIMIT ' + CAST(batch_multiple AS VARCHAR) + ' PLEASE'
            ELSE NULL
        END
WHERE batch_price_method = 'E' AND ISNULL(coupon_upc,'') = ''


IF @skipLabelAndSignFields = 0 BEGIN
    -- see if 'E' type coupon, is linked to a turkey-buck coupon
    -- if it is, put that information in 'promoted_comment'
    DECLARE @secondaryCouponLink AS CHAR(13)
    SELECT 
        @secondaryCouponLink = RIGHT('0000000000000' + CAST(reg.LinkCode AS VARCHAR), 13) 
    FROM
        register4680 reg
    WHERE
        upc = (SELECT coupon_upc FROM #price WHERE batchid = @innerBatchId AND coupon_type = 'E')
        AND reg.LinkCode <> 0 
        AND reg.LinkCode IS NOT NULL
    
    
    IF @secondaryCouponLink IS NOT NULL BEGIN
        DECLARE @tbLimit INT
        DECLARE @tbPrice SMALLMONEY
        SELECT
            @tbLimit = dealqty % 10
            ,@tbPrice = price
        FROM
            ProductPrice
        WHERE
            upc = @secondaryCouponLink
            AND storeid = @storeId
            AND pricetype = 'N'
    
	    UPDATE 
		    #price 
	    SET 
		    promoted_comment = 'BUY ' + CAST(@tbLimit AS VARCHAR) + ' GET ' + CAST(CAST(@tbPrice * 100 AS INT) AS VARCHAR) + 
			    CASE	
                        WHEN CAST(@tbPrice * 100 AS INT) > 1 THEN ' TURKEY BUCKS'
                        ELSE ' TURKEY BUCK'
                    END
        WHERE 
            batchid = @innerBatchId 
            AND coupon_type = 'E'
    END
    
    --never want to see a promoted save amount of zero
    UPDATE #price SET promoted_save_amount_text = NULL WHERE promoted_save_amount_text = '00' + CHAR(162)
    
    -- use override fields for PromotedFormattedPrice/PromotedComment if 
    -- those values are enabled via ProductSign.ItemAttribute[1|2]
    DECLARE @coupUpc VARCHAR(13)
    DECLARE @attr1 BIT
    DECLARE @attr2 BIT
    DECLARE @displayComment1 VARCHAR(255)
    DECLARE @displayComment2 VARCHAR(255)
    SELECT
        @coupUpc = price.coupon_upc
        ,@attr1 = ISNULL(ItemAttribute1, 0)
        ,@attr2 = ISNULL(ItemAttribute2, 0)
        ,@displayComment1 = ISNULL(DisplayComment1, '')
        ,@displayComment2 = ISNULL(DisplayComment2, '')
    FROM
        #price price
    INNER JOIN ProductSign psign ON
        psign.upc = price.coupon_upc
    WHERE
        ISNULL(price.coupon_upc,'') <> ''
    
    IF @attr1 = 1 BEGIN
        UPDATE #price SET promoted_formatted_price = @displayComment1 WHERE coupon_upc = @coupUpc
    END
    IF @attr2 = 1 BEGIN
        UPDATE #price SET promoted_comment = @displayComment2 WHERE coupon_upc = @coupUpc
    END
    
    SELECT
        @promoted_formatted_price = promoted_formatted_price
        ,@promoted_save_amount_text = promoted_save_amount_text
        ,@promoted_comment = promoted_comment
        ,@couponReductionAmount = coupon_reduction_amount
        ,@scanPrice = scan_price
    FROM
        #price
    WHERE
        batchid = @innerBatchId
    
    SELECT
        @outBatchStartDate = pbh.StartDate
        ,@outBatchEndDate = pbh.EndDate
    FROM
        ProductBatchHeader pbh
    WHERE
        pbh.BatchId = @innerBatchId
END

SET NOCOUNT OFF

-- first row TO come back WHEN sorting 
-- BY 'scan_price' ascending IS lowest price
IF @noResultset = 0 BEGIN
    SELECT
        * 
    FROM 
        #price 
    WHERE
        batchid = @innerBatchId
    ORDER BY 
        scan_price
END");
        }

        private void Step03_SignBatch_PopulateByBatchIdStoreId(IDatabase db)
        {
            // Rows without a match in item_view are skipped by the first UPDATE, because that join
            // is INNER. SupplierSKU keeps the rightmost 6 characters when iv.SupplierId is 20 or
            // less, and 7 otherwise. ProductSizeAndUOM turns 12 OZ into '12 OZ' and 12.5 into
            // '12.50 OZ'. T-SQL DECLARE inside a loop does not reset a variable, so the outputs
            // are set to NULL by hand for each item; otherwise a previous item's values would
            // carry over when the calculator assigns nothing. With @storeId = 0, the chosen store
            // is the batch store with the lowest positive unit price, with ties going to the
            // lowest storeid. For example, 2/3.00 (1.50 each) beats 1.59. The -1 block runs last,
            // because it rewrites BatchId, which the earlier UPDATE filters on. FormattedUpc takes
            // '0001234567890', keeps the rightmost 11 characters and formats them as
            // '0-12345-67890'.
            db.Execute(
@"ALTER            PROCEDURE [SignBatch_PopulateByBatchIdStoreId] 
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
        SET @couponReductionAmount = NULL
        SET @scanPrice = NULL


        DECLARE @lowPriceStoreId INT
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
                (ppn.price / CASE WHEN ppn.dealqty = 0 THEN 1 ELSE ppn.dealqty END) ASC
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
            ,lbd.SupplierSKU = RIGHT(sp.SupplierSKU, 6)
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

        DECLARE @batchDealQty SMALLINT
        DECLARE @batchSpecialPrice SMALLMONEY
        DECLARE @batchDealPrice SMALLMONEY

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

SET NOCOUNT OFF");
        }
    }
}
