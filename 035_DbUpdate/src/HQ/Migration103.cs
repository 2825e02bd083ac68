/*
 * Redefines the Product_FindLowestPriceByUpc stored procedure, which prices one UPC at one store
 * by collecting candidate prices in a temp table and picking the cheapest. The store's regular
 * retail row, plus every batch row released and active today, goes into #price. A chain of UPDATE
 * steps then fills price, coupon reduction and scan_price, and records a handled code. Most steps
 * touch only rows whose handled code is still NULL, so the order of the steps decides which rule
 * wins for a row. The lowest-priced handled row fills the output parameters, and all handled rows
 * are returned unless @noResultset is 1.
 */
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport (ModuleName="HQ", Tag="Product_FindLowestPriceByUpc: regular retail prioritize as lowest")]
	internal class Migration103 : IMigration
	{
		/// <summary>
		/// The whole script is sent as one batch, because ALTER PROCEDURE must be the first
		/// statement in its batch; it fails if the procedure does not already exist. After the
		/// updates, the outputs take the first handled row by scan_price, and if #price has no
		/// handled rows they keep their incoming values. The returned set lists rows with a NULL
		/// scan_price last, then sorts by scan_price and limit ascending and by handled descending.
		/// </summary>
		public void Up (IDatabase db)
		{
			// The regular row has batchid NULL, limit 999, price equal to price divided by dealqty
			// (a dealqty of 0 counts as 1), reduction 0 and handled 0. Batch rows also need a
			// regular store price because of the inner join, and they take batch_multiple 1 when
			// the deal qty is NULL or 0. A zero batch price is first filled from the batch with
			// the lowest positive per-unit price, and otherwise from regular retail. For methods
			// A, B and C, price is batch_price divided by batch_multiple, so 5.00 at 2 gives 2.50.
			// Methods D and E use batch_deal_price. A/B/C rows with no coupon get handled 1 and
			// scan_price equal to price.
			var sql = @"ALTER               PROCEDURE [dbo].[Product_FindLowestPriceByUpc]
	@upc CHAR(13)
	,@storeId INT
	,@noResultset BIT = 0
	,@outLowPrice SMALLMONEY = NULL OUTPUT
	,@outReceivingPrice SMALLMONEY = NULL OUTPUT
	,@outLowPriceBatchId INT = NULL OUTPUT
	,@outHandledMethod INT = NULL OUTPUT
AS

SET NOCOUNT ON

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
	handled INT
)

-- regular retail
INSERT INTO #price SELECT 
	ppn.pricemethod,
	ppn.price, 
	ppn.dealqty,
	ppn.price / CASE 
		WHEN ppn.dealqty = 0 THEN 1
		ELSE ppn.dealqty
	END,
	NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL,
	999, NULL, NULL, NULL, NULL 
FROM 
	productprice ppn 
WHERE 
	pricetype='N' 
	AND upc=@upc 
	AND storeid = @storeId 

-- active batches
INSERT INTO #price SELECT
	ppn.pricemethod,
	ppn.price,
	ppn.dealqty,
	ppn.price / CASE 
		WHEN ppn.dealqty = 0 THEN 1
		ELSE ppn.dealqty
	END,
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
	NULL, NULL, NULL, NULL, NULL
FROM
	productbatchdetail pbd
INNER JOIN productprice ppn ON
	ppn.upc = pbd.upc
	AND ppn.pricetype='N'
	AND ppn.storeid = @storeId
LEFT OUTER JOIN productprice coup_ppn ON
	coup_ppn.upc = pbd.couponupc
	AND coup_ppn.pricetype='N'
	AND coup_ppn.storeid = @storeId
LEFT OUTER JOIN register4680 coup_reg ON
	coup_reg.upc = pbd.couponupc
	AND coup_reg.storeid = @storeId
INNER JOIN productbatchheader pbh ON
	pbh.batchid = pbd.batchid
 	AND CAST(CONVERT(varchar, pbh.startdate, 101) AS DATETIME) <= CAST(CONVERT(varchar, GETDATE(), 101) AS DATETIME)
 	AND CAST(CONVERT(varchar, pbh.enddate, 101) AS DATETIME) >= CAST(CONVERT(varchar, GETDATE(), 101) AS DATETIME)
	AND pbh.ReleasedTime IS NOT NULL
WHERE
	pbd.upc = @upc

-- TODO: throw error on coupon types B,C

-- just need TO fill this out FOR the regular retail row
UPDATE #price SET price = reg_price / CASE WHEN reg_dealqty = 0 THEN 1 ELSE reg_dealqty END WHERE batchid IS NULL
UPDATE #price SET coupon_reduction_amount = 0 WHERE batchid IS NULL 
UPDATE #price SET handled=0 WHERE batchid IS NULL

-- replace zero batch retail with lowest batch price 
SELECT TOP 1 * INTO #lowestBatchPrice FROM #price WHERE batchid IS NOT NULL AND batch_price > 0 ORDER BY batch_price / batch_multiple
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
	batch_multiple = CASE WHEN reg_dealqty = 0 THEN 1 ELSE reg_dealqty END,
	batch_price_method = reg_price_method
WHERE 
	batchid IS NOT NULL 
	AND batch_price = 0

UPDATE #price SET batch_multiple = reg_dealqty WHERE batchid IS NOT NULL AND batch_multiple = 0

-- extend batch_price, batch_multiple
UPDATE #price SET price = batch_price / batch_multiple WHERE batchid IS NOT NULL AND batch_price_method IN ('A', 'B', 'C')
UPDATE #price SET price = batch_deal_price WHERE batchid IS NOT NULL AND batch_price_method IN ('D', 'E')

-- handle items in batches WITH no coupons attached
UPDATE #price SET 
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

-- calculate coupon_reduction_amount for %off promotions
UPDATE #price SET 
	coupon_reduction_amount = ((batch_price / batch_multiple) * ((coupon_price-980) * .1)), 
	handled=2 
WHERE coupon_type = 'E' AND coupon_price > 980.00 AND coupon_price < 990.00 AND handled IS NULL
UPDATE #price SET 
	coupon_reduction_amount = ((batch_price / batch_multiple) * ((coupon_price-990) * .1)), 
	handled=3 
WHERE coupon_type = 'E' AND coupon_price > 990.00 AND coupon_price < 999.01 AND handled IS NULL

-- cents OFF
UPDATE #price SET 
	coupon_reduction_amount = coupon_price / CASE WHEN limit = 0 THEN 1 ELSE limit END, 
	handled=4 
WHERE coupon_type = 'A' AND coupon_price > 0.01 AND (advertized IS NOT NULL AND advertized = 0) AND handled IS NULL

-- cents OFF 'D' coupon
UPDATE #price SET 
	coupon_reduction_amount = coupon_price / CASE WHEN limit = 0 THEN 1 ELSE limit END, 
	handled=12 
WHERE coupon_type = 'D' AND  coupon_price > 0.01 AND (advertized IS NOT NULL AND advertized = 0) AND handled IS NULL

-- net price 
UPDATE #price SET 
	coupon_reduction_amount = price - coupon_price, 
	handled = 5 
WHERE coupon_type = 'E' AND coupon_price >= 0 AND limit = 1 AND handled IS NULL

-- calculate the actual scanning price (apply coupon_reduction_amount)
UPDATE #price SET 
	scan_price = price - coupon_reduction_amount 
	,price = price - coupon_reduction_amount
WHERE handled IS NOT NULL

-- BxGy
UPDATE #price SET 
	coupon_reduction_amount = price / limit, 
	scan_price = price - (price / limit),
	price = price - (price / limit),
	handled=6 
WHERE batchid IS NOT NULL AND coupon_type='E' AND coupon_price = 0 AND limit > 1 AND handled IS NULL

-- qty/price (e.g. 2/$5)
UPDATE #price SET 
	coupon_reduction_amount = price - (coupon_price / limit), 
	scan_price = coupon_price / limit,
	price = coupon_price / limit,
	handled = 7 
WHERE coupon_type = 'E' AND coupon_price <> 0 AND coupon_price > reg_unit_price AND limit <> 0 AND handled IS NULL

-- turkey buck
-- SET scan_price TO 0.02 TO make it beat ALL pricing schemes EXCEPT 'meal deal'
UPDATE #price SET 
	scan_price = 0.02, 
	coupon_reduction_amount = price - 0.02, 
	handled = 8 
WHERE coupon_type = 'A' AND advertized = 1 AND handled IS NULL

-- meal deal
-- SET scan_price TO 0.01 TO make it beat ALL pricing schemes including 'turkey buck'
UPDATE #price SET 
	scan_price = 0.01, 
	coupon_reduction_amount = price - (coupon_price / CASE WHEN limit = 0 THEN 1 ELSE limit END), 
	handled = 9 
WHERE coupon_type IN ('A', 'B', 'C', 'D') AND coupon_price = .01 AND handled IS NULL

-- PM D, Reduced $ w/ Minimum Qty
UPDATE #price SET 
	scan_price = batch_deal_price
	,handled = 10
WHERE batch_price_method = 'D' AND ISNULL(coupon_upc,'') = ''

-- PM E, Reduced $ w/ Limited Qty
UPDATE #price SET 
	scan_price = batch_deal_price
	,handled = 11
WHERE batch_price_method = 'E' AND ISNULL(coupon_upc,'') = ''

-- net value with limit
UPDATE #price SET 
	coupon_reduction_amount = price - coupon_price, 
	scan_price = coupon_price,
	price = coupon_price ,
	handled = 12 
WHERE coupon_type = 'E' AND coupon_price <> 0 AND coupon_price <= reg_unit_price AND handled IS NULL

	
SET NOCOUNT OFF

SELECT TOP 1 
	@outLowPrice = scan_price
	,@outReceivingPrice = price
	,@outLowPriceBatchId = batchid
	,@outHandledMethod = handled
FROM
	#price
WHERE
	handled IS NOT NULL
ORDER BY 
	scan_price

IF @noResultset = 1 RETURN

-- first row TO come back WHEN sorting 
-- BY 'scan_price' ascending IS lowest price
SELECT
	scan_price,
	* 
FROM 
	#price 
WHERE 
	handled IS NOT NULL
ORDER BY 
	CASE WHEN scan_price IS NULL THEN 1 ELSE 0 END
	,scan_price ASC
	,limit ASC
	,handled DESC
";
			// The coupon limit is the coupon deal qty mod 10 (23 gives 3); when Register4680.User3
			// is 1 it is the whole qty. For percent off, a coupon_price of 985 on a 4.00 unit
			// price gives a reduction of 4.00 times 0.5, which is 2.00 (handled 2); codes from 990
			// to 999 subtract 990 instead (handled 3). Reductions for handled codes 2 to 5 and 12
			// are subtracted in one pass. Later steps set scan_price directly: BxGy at 3.00 with
			// limit 3 scans at 2.00, qty/price at 5.00 with limit 2 scans at 2.50, turkey buck
			// scans at 0.02 and meal deal at 0.01. Methods D and E with no coupon take
			// batch_deal_price whatever handled already holds, and two different steps both write
			// handled 12.
			db.Execute (sql);
		}
	}
}
