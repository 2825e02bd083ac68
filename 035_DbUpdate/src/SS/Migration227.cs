/*
 * Replaces a report procedure that nets goods received against goods returned for a date range,
 * per store, major department and supplier. Receipts (DocType 1) and returns (DocType 2) are first
 * totalled per receiving document in table variables, and each row is stamped with that document's
 * header deal and charge. These rows are then rolled up per store, department and supplier into
 * temp tables. A union of the keys from both sides drives the final select, which left-joins each
 * side, so a key seen on only one side gets zeros for the other.
 */
using MigSharp;

namespace DbUpdate.SS
{
    /// <summary>
    /// Grouping and joining on store id as well as receive id keeps documents from different stores
    /// that share a receive id apart, so neither picks up the other's lines or header deal and
    /// charge.
    /// </summary>
    [MigSharp.MigrationExport(ModuleName = "SS", Tag = "Receiving_ReportProfitabilityByDepartment (group totals by StoreId+ReceiveId)")]
    class Migration227 : IMigration
    {
        /// <summary>
        /// The whole script runs as one batch. ALTER PROCEDURE needs the procedure to exist already
        /// and replaces its entire definition, so the string must carry every statement of the
        /// procedure, not only the changed grouping.
        /// </summary>
        public void Up(IDatabase db)
        {
            // Returns skip container lines, treating a NULL IsContainer as 0, and skip products
            // whose ProductType is '9'; receipts require iscontainer = 0, so a NULL there drops
            // the line. A NULL @departmentKey keeps all major departments. The header amounts are
            // copied onto every department row of the same document, so a document spread over two
            // departments adds its full header deal and charge to both. Outbound ext_cost is cost
            // + deal - charge, and inbound ext_cost is cost - deal + charge; for example, an
            // inbound cost of 100 with a deal of 5 and a charge of 2 gives 97.
            var sql = @"ALTER PROCEDURE [dbo].[Receiving_ReportProfitabilityByDepartment]
	@startDate DATETIME
	,@endDate DATETIME
	,@departmentKey SMALLINT = NULL
AS

-- outbound
DECLARE @outbound TABLE (
	storeId SMALLINT
	,receiveid INT
	,supplierid VARCHAR(15)
	,department_key INT
	,ext_cost NUMERIC(18,4)
	,ext_retail NUMERIC(18,4)
	,ext_units NUMERIC(18,4)
	,ext_weight NUMERIC(18,4)
	,header_deal NUMERIC(18,4)
	,header_charge NUMERIC(18,4)
)
	
INSERT INTO @outbound SELECT
	rh.ReceiveStoreId
	,retd.receiveid
	,rh.supplierid
	,d.MajorDepartmentId AS department_key
	,SUM(retd.extendedcost) AS ext_cost
	,SUM(retd.returnunit * retd.lowestprice)  AS ext_retail
	,SUM(retd.returnunit) AS ext_units
	,SUM(retd.returnweight) AS ext_weight
	,CONVERT(SMALLMONEY, 0) AS header_deal
	,CONVERT(SMALLMONEY, 0) AS header_charge
FROM
	ReceiveHeader rh WITH (NOLOCK)
INNER JOIN ReturnDetail retd WITH (NOLOCK) ON
	retd.receiveid = rh.receiveid
	AND ISNULL(retd.IsContainer,0) = 0
	AND retd.ReceiveStoreId = rh.ReceiveStoreId
INNER JOIN department sd WITH (NOLOCK) ON
	sd.DepartmentId = retd.DepartmentId
INNER JOIN majordepartment d WITH (NOLOCK) ON
	d.MajorDepartmentId = sd.MajorDepartmentId
LEFT OUTER JOIN Product p ON
	p.Upc = retd.Upc
WHERE
	rh.invoicedate >= @startDate AND rh.invoicedate <= @endDate
	AND (@departmentKey IS NULL OR d.MajorDepartmentId = @departmentKey)
	AND rh.DocType = 2
	AND ISNULL(p.ProductType,'') <> '9'
GROUP BY
	rh.ReceiveStoreId
	,retd.receiveid
	,rh.supplierid
	,d.MajorDepartmentId

--  bring in the header deals & charges
UPDATE outb SET
	header_charge = ISNULL(rh.chargeamount, 0)
	,header_deal = ISNULL(rh.dealamount, 0)
FROM
	@outbound outb
INNER JOIN receiveheader rh WITH (NOLOCK) ON
	rh.receiveid = outb.receiveid
	AND rh.ReceiveStoreId = outb.storeId

-- no line item level deal for returns
-- no line item level charge for returns
SELECT
	outb.storeId
	,outb.department_key
	,outb.supplierid
	,ISNULL(SUM(ext_cost), 0.0000) AS cost
	,ISNULL(SUM(header_deal), 0.0000) AS deal
	,ISNULL(SUM(header_charge), 0.0000) AS charge
	,ISNULL(SUM(ext_cost) + SUM(header_deal) - SUM(header_charge), 0.0000) AS ext_cost
	,ISNULL(SUM(ext_retail), 0.0000) AS retail
	,ISNULL(SUM(ext_retail) - SUM(ext_cost) - SUM(header_deal) + SUM(header_charge), 0.0000) AS profit
	,ISNULL(SUM(ext_units), 0.0000) AS units
	,ISNULL(SUM(ext_weight), 0.0000) AS weight
INTO
	#outbound2
FROM
	@outbound outb
GROUP BY
	outb.storeId
	,outb.department_key
	,outb.supplierid

-- inbound
DECLARE @inbound TABLE (
	storeId SMALLINT
	,receiveid INT
	,supplierid VARCHAR(15)
	,department_key INT
	,cost NUMERIC(18,4)
	,retail NUMERIC(18,4)
	,units NUMERIC(18,4)
	,weight NUMERIC(18,4)
	,deal NUMERIC(18,4)
	,charge NUMERIC(18,4)
	,header_deal NUMERIC(18,4)
	,header_charge NUMERIC(18,4)
)
INSERT INTO @inbound SELECT
	rh.ReceiveStoreId
	,rd.receiveid
	,rh.supplierid
	,d.MajorDepartmentId AS department_key

 	,ISNULL(SUM(rd.ExtendedCost), 0.0000) AS cost
	,ISNULL(SUM(rd.receivedunit * rd.lowestprice), 0.0000) AS retail
	,ISNULL(SUM(rd.receivedunit), 0.0000) AS units
	,ISNULL(SUM(rd.receivedweight), 0.0000) AS weight
	,ISNULL(SUM(rd.DealAmount), 0.0000) AS deal
	,ISNULL(SUM(rd.ChargeAmount), 0.0000) AS charge
	,CONVERT(SMALLMONEY, 0) AS header_deal
	,CONVERT(SMALLMONEY, 0) AS header_charge
-- INTO
-- 	#inbound
FROM
	ReceiveHeader rh WITH (NOLOCK) 
INNER JOIN ReceiveDetail rd WITH (NOLOCK) ON
	rd.receiveid = rh.receiveid
	AND rd.iscontainer = 0
	AND rd.ReceiveStoreId = rh.ReceiveStoreId
INNER JOIN department sd WITH (NOLOCK) ON
	sd.DepartmentId = rd.departmentid
INNER JOIN MajorDepartment d WITH (NOLOCK) ON
	d.MajorDepartmentId = sd.MajorDepartmentId
WHERE
	rh.invoicedate >= @startDate AND rh.invoicedate <= @endDate
	AND (@departmentKey IS NULL OR d.MajorDepartmentId = @departmentKey)
	AND rh.DocType = 1
GROUP BY
	rh.ReceiveStoreId
	,rd.receiveid
	,rh.supplierid
	,d.MajorDepartmentId

-- bring in the header deals & charges
UPDATE inb SET
	header_charge = ISNULL(rh.chargeamount, 0)
	,header_deal = ISNULL(rh.dealamount, 0)
FROM
	@inbound inb
INNER JOIN receiveheader rh WITH (NOLOCK) ON
	rh.receiveid = inb.receiveid
	AND rh.ReceiveStoreId = inb.storeId

SELECT
	inb.storeId
	,inb.department_key
	,inb.supplierid
	,ISNULL(SUM(cost), 0.0000) AS cost
	,ISNULL(SUM(header_deal), 0.0000) AS deal
	,ISNULL(SUM(header_charge), 0.0000) AS charge
	,ISNULL(SUM(cost) - SUM(header_deal) + SUM(header_charge), 0.0000) AS ext_cost
	,ISNULL(SUM(retail), 0.0000) AS retail
	,ISNULL(SUM(retail) - SUM(cost) - SUM(header_deal) + SUM(header_charge), 0.0000) AS profit

	,ISNULL(SUM(units), 0.0000) AS units
	,ISNULL(SUM(weight), 0.0000) AS weight
INTO
	#inbound2
FROM
	@inbound inb
GROUP BY
	inb.storeId
	,inb.department_key
	,inb.supplierid

-- figure out which suppliers we are dealing with
SELECT DISTINCT	
	department_key
	,supplierid
	,storeId
INTO
	#keys
FROM 
	#inbound2
UNION SELECT 
	department_key
	,supplierid
	,storeId
FROM
	#outbound2
ORDER BY 
	department_key
	,supplierid

-- final select
SELECT
	inb.storeId AS in_Store
	,outb.storeId AS out_Store
	,k.storeId AS store_key
	--,CASE 
	--	WHEN inb.storeId IS NULL AND outb.storeId IS NOT NULL THEN outb.storeId
	--	WHEN outb.storeId IS NULL AND inb.storeId IS NOT NULL THEN inb.storeId
	--	WHEN inb.storeId IS NOT NULL AND outb.storeId IS NOT NULL AND inb.storeId = outb.storeId THEN outb.storeId
	--	ELSE NULL
	--END AS store_key
 
	,d.MajorDepartmentId AS department_key
	,RTRIM(LTRIM(d.MajorDepartmentName)) AS department_name
	,s.supplierid 	
	,s.suppliername

	,ISNULL(inb.cost, 0.0000) - ISNULL(outb.cost, 0.0000) AS net_cost
	,ISNULL(inb.deal, 0.0000) + ISNULL(outb.deal, 0.0000) AS net_deal
	,ISNULL(inb.charge, 0.0000) + ISNULL(outb.charge, 0.0000) AS net_charge
	,ISNULL(inb.ext_cost, 0.0000) - ISNULL(outb.ext_cost, 0.0000) AS net_ext_cost
	,ISNULL(inb.retail, 0.0000) - ISNULL(outb.retail, 0.0000) AS net_retail
	,ISNULL(inb.units, 0.0000) - ISNULL(outb.units, 0.0000) AS net_units
	,ISNULL(inb.weight, 0.0000) - ISNULL(outb.weight, 0.0000) AS net_weight
	,CASE
		WHEN (ISNULL(inb.retail, 0.0000) - ISNULL(outb.retail, 0.0000)) = 0 THEN 0 
		ELSE
			  ((ISNULL(inb.retail, 0.0000) - ISNULL(outb.retail, 0.0000)) - (ISNULL(inb.ext_cost, 0.0000) - ISNULL(outb.ext_cost, 0.0000)) )
				/ 
			  (ISNULL(inb.retail, 0.0000) - ISNULL(outb.retail, 0.0000))
		* 100.0000 
	END AS net_gm_pct

	-- inbound band
	,ISNULL(inb.cost, 0.0000) AS in_cost
	,ISNULL(inb.deal, 0.0000) AS in_deal
	,ISNULL(inb.charge, 0.0000) AS in_charge
	,ISNULL(inb.ext_cost, 0.0000) AS in_ext_cost
	,ISNULL(inb.retail, 0.0000) AS in_retail
	,ISNULL(inb.units, 0.0000) AS in_units
	,ISNULL(inb.weight, 0.0000) AS in_weight
	,CASE
		WHEN ISNULL(inb.retail, 0.0000) = 0.0000 THEN 0.0000
 		ELSE (ISNULL(inb.retail, 0.0000) - ISNULL(inb.ext_cost, 0.0000)) / ISNULL(inb.retail, 0.0000) * 100.0000 
	END AS in_gm_pct

	-- outbound band
	,ISNULL(outb.cost, 0.0000) AS out_cost
	,ISNULL(outb.deal, 0.0000) AS out_deal
	,ISNULL(outb.charge, 0.0000) AS out_charge
	,ISNULL(outb.ext_cost, 0.0000) AS out_ext_cost
	,ISNULL(outb.retail, 0.0000) AS out_retail
	,ISNULL(outb.units, 0.0000) AS out_units
	,ISNULL(outb.weight, 0.0000) AS out_weight
	,CASE
		WHEN ISNULL(outb.retail, 0.0000) = 0.0000 THEN 0.0000
		ELSE (ISNULL(outb.retail, 0.0000) - ISNULL(outb.ext_cost, 0.0000)) / ISNULL(outb.retail, 0.0000) * 100.0000
	END AS out_gm_pct

FROM
	#keys k
INNER JOIN MajorDepartment d WITH (NOLOCK) ON
	d.MajorDepartmentId = k.department_key
INNER JOIN supplier s WITH (NOLOCK) ON
	s.supplierid = k.supplierid
LEFT OUTER JOIN #inbound2 inb ON
	inb.department_key = k.department_key
	AND inb.supplierid = k.supplierid
	AND inb.storeId = k.storeId
LEFT OUTER JOIN #outbound2 outb ON
	outb.department_key = k.department_key
	AND outb.supplierid = k.supplierid
	AND outb.storeId = k.storeId
ORDER BY
	k.department_key
	,k.supplierid

";
            // Each gross-margin percentage is (retail - ext_cost) / retail * 100, falling back to
            // 0 when retail is 0. For example, inbound retail 100 with ext_cost 70 gives 30. For
            // the net figure, net retail 100 - 20 = 80 and net ext_cost 70 - 10 = 60 give 25. Net
            // cost, retail, units and weight subtract outbound from inbound, but net deal and net
            // charge add the two sides together. Keys whose department or supplier has no matching
            // row are dropped by the inner joins.
            db.Execute(sql);
        }
    }
}
