/*
 * Stores and reads allowance detail rows, each keyed by UPC and batch id, and runs the allowance
 * lookups that join them to their batch headers, suppliers and supplier products. Every method
 * issues its own SQL on the one shared connection. Most methods accept an optional transaction so
 * that they can join a caller's unit of work. The lookups use two date windows around a reference
 * date: batches active on that date, and batches that start after it. The sums count only other
 * batches of the same supplier that overlap the batch being edited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using WELVANIX.Data;

namespace CydeRex.Data.AppDb.Repos {
	public class AllowanceBatchDetailRepo {

		/// <summary>
		/// Held only so it matches the other repos' constructor shape; no method here reads it.
		/// </summary>
		AppDb _db;
		/// <summary>
		/// Shared connection used by every query. This class never opens, closes or disposes it.
		/// </summary>
		SqlConnection _cn;

		public AllowanceBatchDetailRepo(SqlConnection cn, AppDb db) {
			this._db = db;
			this._cn = cn;
		}

		/// <summary>
		/// Removes every detail row of a batch. The header repo's Delete calls this before it
		/// deletes the header.
		/// </summary>
		public void Delete(int batchId, SqlTransaction tx = null) {
			var sql = "DELETE FROM AllowanceBatchDetail WHERE BatchId=@p1";
			_cn.Execute(sql, new {p1=batchId}, tx);
		}

		public void Delete(int batchId, string upc, SqlTransaction tx = null) {
			var sql = "DELETE FROM AllowanceBatchDetail WHERE BatchId=@p1 and UPC = @p2";
			_cn.Execute(sql, new {p1=batchId,p2=upc}, tx);
		}

		/// <summary>
		/// The first half, Sort 1 ("End In"), returns rows active on effDate, with Days counting to
		/// the end date. For example, effDate Mar 10 and end date Mar 15 give 5. The second half,
		/// Sort 2, returns rows starting after effDate, with Days counting to the start. Style 101
		/// conversions drop the time of day, so dates compare as whole days. A null or zero package
		/// size counts as 1, which avoids division by zero. For example, ProductCost 12.00 with
		/// pack 6 gives UnitCost 2.00. The ORDER BY puts active rows first, soonest ending first.
		/// </summary>
		public List<AllowanceFindResult> FindActiveAndFutureByUpcEffDt(string upc, DateTime effDate, SqlTransaction tx = null) {
			var sql = $@"SELECT 
	Sort = 1
	,Type = 'End In'
	,Days = abs(datediff(dd, convert(varchar,allowanceenddate,101), convert(varchar,@p2,101)))
	,abd.allowanceamount AS Amount
	,abd.allowancethreshold AS Threshold
	,abh.allowancestartdate AS StartDate
	,abh.allowanceenddate AS EndDate
	,abh.batchid AS BatchId
	,abh.Description
	,s.SupplierId
	,s.SupplierName
	,CASE
		WHEN sp.packagesize IS NULL THEN 1
		WHEN sp.packagesize = 0 THEN 1
		ELSE sp.packagesize
	END AS PackageSize
	,sp.ProductCost
	,sp.productcost / CASE 
						WHEN sp.packagesize IS NULL THEN 1
						WHEN sp.packagesize = 0 THEN 1
						ELSE sp.packagesize
					END 
	AS UnitCost
	,abd.allowanceamount / CASE 
						WHEN sp.packagesize IS NULL THEN 1
						WHEN sp.packagesize = 0 THEN 1
						ELSE sp.packagesize
					END 
	AS UnitAllowance
FROM 
	allowancebatchdetail abd
INNER JOIN allowancebatchheader abh ON
	abh.batchid = abd.batchid
INNER JOIN supplier s ON
	s.supplierid = abh.supplierid
INNER JOIN supplierproduct sp ON
	sp.upc = abd.upc
	AND sp.supplierid = abh.supplierid
WHERE 
	abd.upc = @p1
	AND abh.allowanceenddate >= CONVERT(VARCHAR,@p2,101)
	AND abh.allowancestartdate <= CONVERT(VARCHAR,@p2,101)
	AND abd.commondealtype <> 900000000

UNION ALL 

SELECT 
	Sort = 2
	,Type = 'Start in'
	,Days = abs(datediff(dd, convert(varchar,allowancestartdate,101), convert(varchar,@p2,101)))
	,abd.allowanceamount AS Amount
	,abd.allowancethreshold AS Threshold
	,abh.allowancestartdate AS StartDate
	,abh.allowanceenddate AS EndDate
	,abh.batchid AS BatchId
	,abh.Description
	,s.SupplierId
	,s.SupplierName
	,CASE
		WHEN sp.packagesize IS NULL THEN 1
		WHEN sp.packagesize = 0 THEN 1
		ELSE sp.packagesize
	END AS packagesize
	,sp.ProductCost
	,sp.productcost / CASE 
						WHEN sp.packagesize IS NULL THEN 1
						WHEN sp.packagesize = 0 THEN 1
						ELSE sp.packagesize
					END 
	AS UnitCost
	,abd.allowanceamount / CASE 
						WHEN sp.packagesize IS NULL THEN 1
						WHEN sp.packagesize = 0 THEN 1
						ELSE sp.packagesize
					END 
	AS UnitAllowance
FROM 
	allowancebatchdetail abd
INNER JOIN allowancebatchheader abh ON
	abh.batchid = abd.batchid
INNER JOIN supplier s ON
	s.supplierid = abh.supplierid
INNER JOIN supplierproduct sp ON
	sp.upc = abd.upc
	AND sp.supplierid = abh.supplierid
WHERE 
	abd.upc = @p1
	AND abh.allowancestartdate > @p2
	AND abd.commondealtype <> 900000000
ORDER BY 
	sort,
	allowanceenddate,
	allowancestartdate
";
			// Dapper maps each column to an AllowanceFindResult property by name. The aliases in
			// the SQL above are therefore the contract for that type.
			var a = _cn.Query<AllowanceFindResult>(sql, new {p1=upc,p2=effDate}, tx).ToList();
			return a;
		}

		public List<AllowanceFindResult> FindActiveByUpcEffDt(string upc, DateTime effDate, SqlTransaction tx = null) {
			// Runs the full query, including the future rows, and then keeps only Sort 1 in
			// memory.
			var a = FindActiveAndFutureByUpcEffDt(upc, effDate, tx);
			return a.Where(x => x.Sort == 1).ToList();
		}

		/// <summary>
		/// Matches on UPC, supplier and invoice date, so only this supplier's allowances are returned.
		/// Passing only the date part makes an allowance that ends on the invoice day still
		/// qualify.
		/// </summary>
		public DataTable FindForInvoice(string upc, string supplierId, DateTime invoiceDt, SqlTransaction tx = null) {
			var parms = new List<SqlParameter> {
				new SqlParameter("@upc", upc),
				new SqlParameter("@supplierId", supplierId),
				new SqlParameter("@invoiceDt", invoiceDt .Date)
			};
			var s = @"select 
	abd.BatchId
	,abh.AllowanceStartDate
	,abh.AllowanceEndDate
	,abh.Description
	,abd.AllowanceType
	,abd.AllowanceAmount
	,abd.AllowancePercent
FROM 
	allowancebatchdetail abd 
INNER JOIN allowancebatchheader abh on  
	abh.batchid = abd.batchid
WHERE 
	abd.UPC = @upc
	AND abh.SupplierId = @supplierId
	AND abh.AllowanceStartDate <= @invoiceDt
	AND abh.AllowanceEndDate >= @invoiceDt";
			// Parameters go through SqlHelper rather than Dapper, and the result comes back as an
			// untyped DataTable.
			var dt = SqlHelper.ExecuteDataTable(this._cn, CommandType.Text, s, parms.ToArray());
			return dt;
		}

		/// <summary>
		/// Sums the 'A'-type allowance amounts for one UPC across this supplier's other batches.
		/// The batch with id batchId is left out, so the total never counts the batch being edited.
		/// A batch that has already ended returns 0 without querying.
		/// </summary>
		public decimal GetTotalConcurrentAllowances(int batchId, string supplierId, DateTime startDate, DateTime endDate, string upc, SqlTransaction tx = null) {
			if (endDate < DateTime.Today) { return 0.00M; }
			string s;
			// This branch handles a batch that starts in the future. It counts only other batches
			// that are active on that start day. For example, if the edited batch starts Jun 1, a
			// Jun 1–30 batch worth 0.50 counts, while a May 20–31 batch worth 0.25 does not.
			if (startDate > DateTime.Today) {
				s = @"SELECT 
	ISNULL(SUM(abd.AllowanceAmount),0.00) AS ActiveAllow
FROM 
	AllowanceBatchDetail abd
INNER JOIN AllowanceBatchHeader abh ON
	abh.BatchId = abd.BatchId
	AND abh.BatchId <> @ExcludeBatchId
	AND abh.SupplierId = @SuppId
	--Include those [ACTIVE] on start date of batch being edited
	AND abh.AllowanceStartDate <= @AllowStart
	AND abh.AllowanceEndDate >= @AllowStart
WHERE 
	abd.AllowanceType = 'A'
	and abd.UPC = @Upc";
			} else if (startDate <= DateTime.Today && endDate >= DateTime.Today) {
				// This branch handles a batch that is running today. Other batches count only if
				// they overlap its start–end range and are also active today.
				s = @"SELECT
	ISNULL(SUM(abd.AllowanceAmount),0.00) AS ActiveAllow
FROM 
	AllowanceBatchDetail abd
INNER JOIN AllowanceBatchHeader abh ON
	abh.BatchId = abd.BatchId
	AND abh.BatchId <> @ExcludeBatchId
	AND abh.SupplierId = @SuppId
	AND abh.AllowanceEndDate >= @AllowStart
	AND abh.AllowanceStartDate <= @AllowEnd
	--Exclude anything expired
	AND abh.AllowanceEndDate >= dbo.fn_DateTimeToDateOnly(GETDATE())
	--Exclude anything starting prior to current date
	AND abh.AllowanceStartDate <= dbo.fn_DateTimeToDateOnly(GETDATE())
WHERE 
	abd.UPC = @Upc
	and abd.AllowanceType = 'A'";
			} else {
				return 0.00M;
			}
			// ISNULL makes the SUM return exactly one row, with 0.00 when nothing matches, so
			// Single always has its row.
			var result = _cn.Query<decimal>(s, new {ExcludeBatchId=batchId, AllowStart=startDate, AllowEnd=endDate, Upc=upc, SuppId=supplierId}, tx).Single();
			return result;
		}

		public AllowanceBatchDetail Get(int batchId, string upc, SqlTransaction tx = null) {
			var sql = "SELECT * FROM AllowanceBatchDetail WHERE BatchId=@p1 and UPC = @p2";
			// Returns null when the batch has no row for this UPC.
			return _cn.Query<AllowanceBatchDetail>(sql, new {p1=batchId,p2=upc}, tx).FirstOrDefault();
		}

		/// <summary>
		/// Returns every detail line of a batch together with brand, product and supplier-product
		/// data. Each line also gets OtherAllowAmt, which is the same concurrent-allowance sum as
		/// GetTotalConcurrentAllowances, worked out per UPC in one script. This method takes no
		/// transaction.
		/// </summary>
		public DataTable GetByBatchId(int batchId) {
			var parms = new SqlParameter[] {
				new SqlParameter("@batchId", batchId)
			};
			// The staging table is seeded with each UPC of the batch at 0.00. A UPC with no
			// overlapping allowances, or any UPC of an expired batch, therefore still ends up with
			// 0.00. The IF branches fill @OtherAllows grouped by UPC. The UPDATE copies those sums
			// into the staging table. The final inner joins leave out detail lines that have no
			// matching product, brand or supplier product.
			var sql = @"DECLARE @innerBatchId INT
SET @innerBatchId = @batchId

--Aggregate all other allowance amounts
DECLARE @AllowStart DATETIME
DECLARE @AllowEnd DATETIME
DECLARE @SuppId VARCHAR(15)
SELECT 
	@AllowStart = AllowanceStartDate, 
	@AllowEnd = AllowanceEndDate, 
	@SuppId = SupplierId 
FROM 
	AllowanceBatchHeader 
WHERE 
	BatchId = @innerBatchId

DECLARE @Staging TABLE(
	Upc CHAR(13)
	,OtherAllowAmt SMALLMONEY
)
INSERT INTO @Staging(Upc, OtherAllowAmt) SELECT DISTINCT 
	UPC, 
	0.00 
FROM 
	AllowanceBatchDetail 
WHERE 
	BatchId = @innerBatchId

DECLARE @OtherAllows TABLE(
	Upc CHAR(13)
	,OtherAllowAmt SMALLMONEY
)

--DO NOTHING WITH EXPIRED ALLOWANCES
IF @AllowStart > dbo.fn_DateTimeToDateOnly(GETDATE()) BEGIN 
	--FUTURE
	INSERT INTO @OtherAllows (Upc, OtherAllowAmt) SELECT 
		abd.UPC
		,ISNULL(SUM(abd.AllowanceAmount),0.00) AS ActiveAllow
	FROM 
		AllowanceBatchDetail abd
	INNER JOIN AllowanceBatchHeader abh ON
		abh.BatchId = abd.BatchId
		AND abh.BatchId <> @innerBatchId
		--Include ONLY same SupplierId
		AND abh.SupplierId = @SuppId
		--Include those [ACTIVE] on start date of batch being edited
		AND abh.AllowanceStartDate <= @AllowStart
		AND abh.AllowanceEndDate >= @AllowStart
	INNER JOIN (SELECT DISTINCT t.UPC FROM AllowanceBatchDetail t WHERE t.BatchId = @innerBatchId) AS u 
		ON u.UPC = abd.UPC
	GROUP BY 
		abd.UPC
END ELSE IF @AllowStart <= dbo.fn_DateTimeToDateOnly(GETDATE()) AND @AllowEnd >= dbo.fn_DateTimeToDateOnly(GETDATE()) BEGIN 
	--ACTIVE
	INSERT INTO @OtherAllows (Upc, OtherAllowAmt)
	SELECT
		abd.UPC
		,ISNULL(SUM(abd.AllowanceAmount),0.00) AS ActiveAllow
	FROM 
		AllowanceBatchDetail abd
	INNER JOIN AllowanceBatchHeader abh ON
		abh.BatchId = abd.BatchId
		AND abh.BatchId <> @innerBatchId
		--Include ONLY same SupplierId
		AND abh.SupplierId = @SuppId
		AND abh.AllowanceEndDate >= @AllowStart
		AND abh.AllowanceStartDate <= @AllowEnd
		--Exclude anything expired
		AND abh.AllowanceEndDate >= dbo.fn_DateTimeToDateOnly(GETDATE())
		--Exclude anything future StartDate from current date
		AND abh.AllowanceStartDate <= dbo.fn_DateTimeToDateOnly(GETDATE())
	INNER JOIN (SELECT DISTINCT t.UPC FROM AllowanceBatchDetail t WHERE t.BatchId = @innerBatchId) AS u ON 
		u.UPC = abd.UPC
	GROUP BY 
		abd.UPC
END

UPDATE s SET 
	s.OtherAllowAmt = a.OtherAllowAmt
FROM 
	@Staging s
INNER JOIN @OtherAllows a ON
	a.Upc = s.Upc

SELECT
	abd.UPC
	,abd.AllowanceType
	,abd.AllowanceAmount
	,abd.AllowancePercent
	,b.BrandName
	,p.BrandItemDescription
	,p.ProductSize
	,p.ProductUOM
	,sp.packagesize
	,sp.productcost
	,t.OtherAllowAmt
FROM 
	AllowanceBatchDetail abd WITH (NOLOCK)
INNER JOIN AllowanceBatchHeader abh WITH (NOLOCK, INDEX=0) ON
	abh.batchid = abd.batchid
INNER JOIN Product p WITH (NOLOCK) ON 
	p.upc = abd.upc 
INNER JOIN Brand b WITH (NOLOCK) ON
	b.BrandId = p.BrandId
INNER JOIN SupplierProduct sp ON
	sp.supplierid = abh.supplierid
	AND sp.upc = abd.upc
INNER JOIN @Staging t ON
	t.Upc = abd.UPC
WHERE 
	abd.batchid = @batchId";
			var dt = SqlHelper.ExecuteDataTable(_cn, CommandType.Text, sql, parms);
			return dt;
		}

		/// <summary>
		/// Inserts one row. The key is the pair of UPC and BatchId.
		/// </summary>
		public void Insert(AllowanceBatchDetail e, SqlTransaction tx = null) {
			var sql = @"insert into AllowanceBatchDetail
(
	UPC
	,BatchId
	,StoreId
	,AllowanceThreshold
	,AllowanceType
	,AllowanceAmount
	,AllowancePercent
	,CommonDealType
) values (
	@p1
	,@p2
	,@p3
	,@p4
	,@p5
	,@p6
	,@p7
	,@p8
)";
			_cn.Execute(sql, new {p1=e.UPC,p2=e.BatchId,p3=e.StoreId,p4=e.AllowanceThreshold,p5=e.AllowanceType,p6=e.AllowanceAmount,p7=e.AllowancePercent,p8=e.CommonDealType}, tx);
		}

		/// <summary>
		/// Updates the non-key columns of the row matched by UPC and BatchId. If no row matches,
		/// nothing changes and no error is raised.
		/// </summary>
		public void Update(AllowanceBatchDetail e, SqlTransaction tx = null) {
			var sql = @"update AllowanceBatchDetail set
	StoreId=@p3
	,AllowanceThreshold=@p4
	,AllowanceType=@p5
	,AllowanceAmount=@p6
	,AllowancePercent=@p7
	,CommonDealType=@p8
where
	UPC = @p1
	and BatchId = @p2";
			_cn.Execute(sql, new {p1=e.UPC,p2=e.BatchId,p3=e.StoreId,p4=e.AllowanceThreshold,p5=e.AllowanceType,p6=e.AllowanceAmount,p7=e.AllowancePercent,p8=e.CommonDealType}, tx);
		}

		/// <summary>
		/// Updates the row when the UPC/BatchId pair exists and inserts it otherwise, all in a
		/// single MERGE statement.
		/// </summary>
		public void UpsertX(AllowanceBatchDetail e, SqlTransaction tx = null) {
			var sql = @"MERGE 
	AllowanceBatchDetail AS t
USING 
	(VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)) AS new(UPC, BatchId, StoreId, AllowanceThreshold, AllowanceType, AllowanceAmount, AllowancePercent, CommonDealType)
ON 
	t.UPC = new.UPC
	and t.BatchId = new.BatchId
WHEN MATCHED THEN UPDATE SET 
	StoreId = new.StoreId
	,AllowanceThreshold = new.AllowanceThreshold
	,AllowanceType = new.AllowanceType
	,AllowanceAmount = new.AllowanceAmount
	,AllowancePercent = new.AllowancePercent
	,CommonDealType = new.CommonDealType
WHEN NOT MATCHED THEN
  INSERT (UPC, BatchId, StoreId, AllowanceThreshold, AllowanceType, AllowanceAmount, AllowancePercent, CommonDealType)
  VALUES (UPC, BatchId, StoreId, AllowanceThreshold, AllowanceType, AllowanceAmount, AllowancePercent, CommonDealType); 
";
			_cn.Execute(sql, new {p1=e.UPC,p2=e.BatchId,p3=e.StoreId,p4=e.AllowanceThreshold,p5=e.AllowanceType,p6=e.AllowanceAmount,p7=e.AllowancePercent,p8=e.CommonDealType}, tx);
		}

		public List<AllowanceBatchDetail> Where(string where, object whereParams=null, SqlTransaction tx = null) {
			// The caller's text is appended directly after WHERE. Values should be supplied
			// through whereParams so that Dapper binds them.
			return _cn.Query<AllowanceBatchDetail>("SELECT * FROM AllowanceBatchDetail WHERE " + where, whereParams, tx).ToList();
		}

		/// <summary>
		/// This is a supplier-specific form of the active/future lookup, limited by day counts.
		/// "End In" rows must end within endingDays of effDate. For example, with effDate Mar 10
		/// and endingDays 7, an end on Mar 15 (5 days) is kept and an end on Mar 20 (10 days) is
		/// dropped. "Start In" rows must start within startingDays after effDate.
		/// </summary>
		public List<AllowStartingEnding> FindStartingEnding(string upc, string supplierId, int startingDays, int endingDays, DateTime effDate, SqlTransaction tx = null) {
			var sql = @"SELECT 
	Sort = 1,
	Type = 'End In',
	Days = abs(datediff(dd, convert(varchar,allowanceenddate,101), convert(varchar, @p5, 101))),
	abd.allowanceamount AS Amount,
	abd.allowancethreshold AS Threshold,
	abh.allowancestartdate AS StartDate,
	abh.allowanceenddate AS EndDate,
	abh.batchid AS BatchId
FROM 
	allowancebatchdetail abd
INNER JOIN allowancebatchheader abh ON
	abh.batchid = abd.batchid
WHERE 
	upc = @p1
	AND abh.supplierid = @p2
	AND ABS(DATEDIFF(dd,CONVERT(VARCHAR,abh.allowanceenddate,101), CONVERT(VARCHAR, @p5, 101))) <= @p4
	AND abh.allowanceenddate >= @p5
	AND abh.allowancestartdate <= @p5
	AND abd.commondealtype <> 900000000

UNION ALL 

SELECT 
	Sort = 2,
	Type = 'Start In',
	Days = abs(datediff(dd, convert(varchar,allowancestartdate,101), convert(varchar, @p5, 101))),
	abd.allowanceamount AS Amount,
	abd.allowancethreshold AS Threshold,
	abh.allowancestartdate AS StartDate,
	abh.allowanceenddate AS EndDate,
	abh.batchid AS BatchId
FROM 
	allowancebatchdetail abd
INNER JOIN allowancebatchheader abh ON
	abh.batchid = abd.batchid
WHERE 
	upc = @p1
	AND abh.supplierid = @p2
	AND ABS(DATEDIFF(dd,CONVERT(VARCHAR,abh.allowancestartdate,101), CONVERT(VARCHAR, @p5, 101))) <= @p3
	AND abh.allowancestartdate > @p5
	AND abd.commondealtype <> 900000000
ORDER BY 
	sort,
	allowanceenddate,
	allowancestartdate";
			// Passing effDate.Date compares the date columns against midnight of that day.
			var a = _cn.Query<AllowStartingEnding>(sql, new {p1=upc,p2=supplierId,p3=startingDays,p4=endingDays,p5=effDate.Date}, tx).ToList();
			return a;
		}
	}

}
