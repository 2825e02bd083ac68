/*
 * Redefines the stored procedure that rebuilds supplier_product_dim from raw supplier product,
 * markup, allowance and cost-adjustment tables. The procedure first fills
 * supplier_product_dim_temp with per-unit costs, then subtracts the allowances and billbacks that
 * were effective yesterday. It then applies the result to the dimension: it inserts new
 * product/supplier pairs, gives a delete date to pairs missing from temp, and overwrites pairs
 * whose checksum differs. Each new or changed row is also written to supplier_product_dim_history
 * under today's date key. Progress goes out through RAISERROR severity 10 WITH NOWAIT and through
 * start and stop rows in s3_messageLog.
 */
using MigSharp;

namespace DbUpdate.DW {	
	/// <summary>
	/// MigSharp finds this class through the export attribute, and ModuleName places it among the
	/// DW migrations.
	/// </summary>
	[MigrationExport(ModuleName="DW", Tag="DwLoad Net Cost Allowances")]
	public class Migration112: IMigration {
		/// <summary>
		/// The procedure's steps depend on their order. New pairs go into history before they go
		/// into supplier_product_dim, because both inserts find them by anti-joining to the
		/// dimension, and the second insert would find nothing once the first had filled it. The
		/// checksum tables are filled once and not refreshed after the update, so the history
		/// insert that follows selects the same changed pairs and records their new values. Rows
		/// just inserted carry the same values and 19000101 as their temp rows, so the checksum
		/// pass leaves them alone.
		/// </summary>
		public void Up(IDatabase db) {
			// Sent as one ALTER PROCEDURE, so the procedure must already exist and nothing in it
			// runs here. Worked values: with packagesize 12, productcost 24, a largest N deal of
			// 6, A deals of 3 and 3 and a billback of 0.25, base_unit_cost is 24/12 = 2 and
			// total_case_deal is 6+3+3 = 12. That gives unit_allowance_amount 12/12 = 1 and
			// extended_unit_cost 2 - 1 - 0.25 = 0.75. A pack of 0 or NULL gives base cost 0.
			// Billback is summed per upc, so every supplier of that upc gets the same amount.
			// @yesterday is yesterday at midnight, and date ranges include both ends.
			db.Execute(@"ALTER PROCEDURE [dbo].[DwLoad_Product_009_HandleSupplierProductDimension]
AS

DECLARE @timeStr VARCHAR(440)
DECLARE @msg VARCHAR(1024)

SET @msg = 'DwLoad_Product_009_HandleSupplierProductDimension start'
INSERT INTO s3_messageLog (log_time, source, is_error, message)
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

-- devuser ON 2008-09-22: fill raw_billback from raw_ProductCostAdjustment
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
INSERT INTO s3_messageLog (log_time, source, is_error, message)
	VALUES (GETDATE() ,'DwLoad' ,1 ,@msg)");
		}
	}	
}
