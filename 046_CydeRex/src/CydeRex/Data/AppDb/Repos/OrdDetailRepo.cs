/*
 * Reads and writes order detail lines through Dapper on one shared SqlConnection, one
 * parameterized statement per method. Each method can join a caller's SqlTransaction, so callers
 * can group several calls into one unit of work. Within an order, a line is identified by OrdId
 * plus OrderCd, and Get, Update and the two-argument Delete match rows on that pair. Insert
 * expects its LineNmbr to be set by the caller, typically from NextLineNmbr for the same order.
 * The order-wide Delete is called by the header repository when a whole order is removed.
 */
namespace CydeRex.Data.AppDb.Repos
{
  using System;
  using Dapper;
  using System.Collections.Generic;
  using System.Data;
  using System.Data.SqlClient;
  using System.Linq;
  using CydeRex.Data.AppDb;

  public class OrdDetailRepo
  {
    private AppDb _db;
    private SqlConnection _cn;

    public OrdDetailRepo(SqlConnection cn, AppDb db)
    {
      _db = db;
      _cn = cn;
    }

    public List<OrdDetail> All(int ordId, SqlTransaction tx = null)
    {
      // Returns every line of the order in whatever order the server produces, or an empty list
      // when the order has none.
      return _cn.Query<OrdDetail>("select * from OrdDetail where OrdId=@p1", new { p1 = ordId }, transaction: tx).ToList();
    }

    public List<OrdDetailHistory> AllByUpc(string upc, SqlTransaction tx = null)
    {
      // Lists every order that contains the UPC, with header and supplier fields. A line whose
      // header or supplier row is missing drops out because both joins are inner.
      var sql =
          @"select
	oh.OrdId
	,oh.DelivDt
	,od.OrderCd
	,od.OrderQty
	,oh.ConfNmbr
	,oh.PoNmbr
	,oh.CustomMixFlg
	,oh.OrderStatus
	,oh.AbsFlg
	,oh.SupplierId
	,s.SupplierName
from
	OrdDetail od
inner join OrdHeader oh on
	oh.OrdId = od.OrdId
inner join Supplier s on
	s.SupplierId = oh.SupplierId
where
	od.Upc = @p1";
      return _cn.Query<OrdDetailHistory>(sql, new { p1 = upc }, tx).ToList();
    }

    public void Delete(int ordId, SqlTransaction tx = null)
    {
      var sql = "delete from OrdDetail where OrdId=@p1";
      _cn.Execute(sql, new { p1 = ordId }, tx);
    }

    /// <summary>
    /// Returns the affected row count: 0 when no line has that code, so callers can tell whether
    /// anything was removed.
    /// </summary>
    public int Delete(int ordId, string orderCd, SqlTransaction tx = null)
    {
      var sql = "delete from OrdDetail where OrdId=@p1 and OrderCd=@p2";
      return _cn.Execute(sql, new { p1 = ordId, p2 = orderCd }, tx);
    }

    /// <summary>
    /// Builds the review grid for one order, optionally narrowed to a single order code.
    /// </summary>
    public List<OrdDetailGridRow> AllForReview(int ordId, int storeId, DateTime allowEffDt, string orderCd = null, SqlTransaction tx = null)
    {
      // The CTE totals allowances per UPC across every batch whose date range covers allowEffDt;
      // for example, two covering batches of 0.50 and 0.25 give AllowAmt 0.75 and AllowCnt 2.
      // LineType decides the source: 'OnFile' reads SupplierProduct, 'Xref' reads ProductXref, and
      // any other type gets zeros or empty strings. The left joins keep lines with no matching
      // product, store or allowance rows, which ISNULL turns into zero.
      var sql = @"with cte as (
	select
		abd.Upc
		,sum(abd.AllowanceAmount) as AllowAmt
		,count(*) as AllowCount
	from
		AllowanceBatchDetail abd 
	inner join AllowanceBatchHeader abh on
		abh.BatchId = abd.BatchId
		and @p3 between abh.AllowanceStartDate and abh.AllowanceEndDate
	group by
		abd.UPC
)
select 
	od.LineNmbr
	,od.LineType
	,od.OrderCd
	,od.OrderQty
	,od.Upc
	,od.ExtCost
	,case
		when od.LineType = 'OnFile' then isnull(sp.PackageSize, 0)
		when od.LineType = 'Xref' then isnull(xr.PackageSize, 0)
		else 0
	end as PackageSize
	,case
		when od.LineType = 'OnFile' then sp.ShipType
		when od.LineType = 'Xref' then xr.ShipType
		else ''
	end as ShipType
	,case
		when od.LineType = 'OnFile' then isnull(sp.ProductCost, 0.00)
		when od.LineType = 'Xref' then isnull(xr.ProductCost, 0.00)
		else 0.00
	end as ProductCost
	,xr.Fac
	,isnull(cte.AllowAmt, 0.00) as AllowAmt
	,isnull(cte.AllowCount, 0) as AllowCnt
	,isnull(ps.QtyOnHand, 0) as QtyOnHand
	,case
		when od.LineType = 'OnFile' then sp.SMI
		else ''
	end as ReclaimFlg
	,od.SupplierId
	,s.SupplierName
	,case
		when od.LineType = 'OnFile' then b.BrandName
		when od.LineType = 'Xref' then xr.BrandName
		else ''
	end as BrandName
	,case
		when od.Linetype = 'OnFile' then p.BrandItemDescription
		when od.LineType = 'Xref' then xr.BrandItemDescription
		else ''
	end	as BrandItemDescription
	,isnull(p.ProductSize, 0.0000) as ProductSize
	,p.ProductUom
	,isnull(ps.POSValid, cast(0 as bit)) as PosValid
	,case
		when od.Linetype = 'OnFile' then p.DepartmentId
		when od.LineType = 'Xref' then 0
		else 0
	end	as DepartmentId
	,case
		when od.Linetype = 'OnFile' then d.DepartmentName
		when od.LineType = 'Xref' then ''
		else ''
	end	as DepartmentName
from 
	OrdDetail od
left outer join ProductXref xr on
	xr.SupplierId = od.SupplierId
	and xr.SupplierSKU = od.OrderCd
	and xr.UPC = od.Upc
inner join Supplier s on
	s.SupplierId = od.SupplierId
left outer join SupplierProduct sp on
	sp.SupplierId = od.SupplierId
	and sp.SupplierSku = od.OrderCd
	and sp.Upc = od.Upc
left outer join Product p on
	p.Upc = od.Upc
left outer join Brand b on 
	b.BrandId = p.BrandId
left outer join ProductStore ps on
	ps.UPC = p.Upc
	and ps.StoreId = @p2
left outer join Department d on
	d.DepartmentId = p.DepartmentId
left outer join cte on
	cte.UPC = p.Upc
where
	od.OrdId = @p1
	and (@p4 is null or od.OrderCd=@p4)
";
      // Passing null for orderCd makes "@p4 is null" true, so every line of the order is returned.
      return _cn.Query<OrdDetailGridRow>(sql, new { p1 = ordId, p2 = storeId, p3 = allowEffDt, p4 = orderCd }, tx).ToList();
    }

    public OrdDetail Get(int ordId, string orderCd, SqlTransaction tx = null)
    {
      var sql = @"select
	od.*
from
	OrdDetail od
where
	od.OrdId=@p1
	and od.OrderCd=@p2
";
      // SingleOrDefault returns null when no line matches and throws when more than one line has
      // the same OrdId and OrderCd.
      return _cn.Query<OrdDetail>(sql, new { p1 = ordId, p2 = orderCd }, tx).SingleOrDefault();
    }

    public OrdDetail GetByUpc(int ordId, string upc, SqlTransaction tx = null)
    {
      var sql = @"select
	od.*
from
	OrdDetail od
where
	od.OrdId=@p1
	and od.Upc=@p2";
      // Matches on UPC, not OrderCd, so this also throws if two lines of the order share a UPC.
      return _cn.Query<OrdDetail>(sql, new { p1 = ordId, p2 = upc }, tx).SingleOrDefault();
    }

    public List<OrdDetailHistory> HistoryByOrderCd(string orderCd, int excludeOrdId, int otherOrdId = int.MinValue, SqlTransaction tx = null)
    {
      // int.MinValue is the "not given" marker. It becomes a SQL null, which turns the @p3 filter
      // off so all other orders with the code are returned.
      object otherOrdIdParam = null;
      if (otherOrdId != int.MinValue)
        otherOrdIdParam = otherOrdId;

      // The newest delivery comes first; the sort runs in memory after the rows are fetched.
      return _cn.Query<OrdDetailHistory>(
@"select
	od.OrdId
	,oh.DelivDt
	,od.OrderQty
	,oh.ConfNmbr
	,oh.PoNmbr
	,oh.CustomMixFlg
	,oh.OrderStatus
	,oh.SupplierId
	,s.SupplierName
from
	OrdDetail od
inner join OrdHeader oh on
	oh.OrdId = od.OrdId
inner join Supplier s on
	s.SupplierId = oh.SupplierId
where
	od.OrderCd = @p1
	and od.OrdId <> @p2
	and (@p3 is null or od.OrdId = @p3)", new { p1 = orderCd, p2 = excludeOrdId, p3 = otherOrdIdParam }, tx).OrderByDescending(x => x.DelivDt).ToList();
    }

    public void Insert(OrdDetail e, SqlTransaction tx = null)
    {
      var sql = @"insert into OrdDetail (
	OrdId
	,OrderCd
	,SupplierId
	,Upc
	,OrderQty
	,CaseCost
	,CaseDeal
	,ExtCost
	,ConvUnits
	,LineType
	,LineNmbr
)
values 
(
	@p1
	,@p2
	,@p3
	,@p4
	,@p5
	,@p6
	,@p7
	,@p8
	,@p9
	,@p10
	,@p11
) ";
      _cn.Execute(sql, new
      {
        p1 = e.OrdId,
        p2 = e.OrderCd,
        p3 = e.SupplierId,
        p4 = e.Upc,
        p5 = e.OrderQty,
        p6 = e.CaseCost,
        p7 = e.CaseDeal,
        p8 = e.ExtCost,
        p9 = e.ConvUnits,
        p10 = e.LineType,
        p11 = e.LineNmbr
      }, tx);
    }

    public int NextLineNmbr(int ordId, SqlTransaction tx = null)
    {
      var sql = "select isnull(max(LineNmbr), 0) + 1 from OrdDetail where OrdId=@p1";
      return _cn.ExecuteScalar<int>(sql, new { p1 = ordId }, tx);
    }

    public void Update(OrdDetail e, SqlTransaction tx = null)
    {
      // OrdId and OrderCd only locate the row and are never changed; to change a line's code,
      // delete the line and insert it again.
      var sql = @"update OrdDetail set 
	SupplierId = @p3
	,Upc = @p4
	,OrderQty = @p5
	,CaseCost = @p6
	,CaseDeal = @p7
	,ExtCost = @p8
	,ConvUnits = @p9
	,LineType = @p10
	,LineNmbr = @p11
where
	OrdId = @p1
	and OrderCd = @p2";
      _cn.Execute(sql, new
      {
        p1 = e.OrdId,
        p2 = e.OrderCd,
        p3 = e.SupplierId,
        p4 = e.Upc,
        p5 = e.OrderQty,
        p6 = e.CaseCost,
        p7 = e.CaseDeal,
        p8 = e.ExtCost,
        p9 = e.ConvUnits,
        p10 = e.LineType,
        p11 = e.LineNmbr
      }, tx);
    }
  }
}
