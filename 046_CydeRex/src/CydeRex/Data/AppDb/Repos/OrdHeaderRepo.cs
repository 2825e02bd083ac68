/*
 * Reads and writes order headers through Dapper on a shared SqlConnection, with an optional caller
 * transaction. The finder queries join Supplier and show its short name when it is non-empty,
 * otherwise its full name. OrderStatus is stored as the enum member's name, both when writing and
 * when filtering. Delete copies the header and its detail lines into the Deleted tables under one
 * generated session id, then removes the details through the detail repository, and only then
 * removes the header. Insert returns the identity the database assigns to the new header.
 */
namespace CydeRex.Data.AppDb.Repos
{
  using Dapper;
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Data.SqlClient;
  using System.Linq;
  using CydeRex.Data.AppDb;
  using WELVANIX.Data;

  public class OrdHeaderRepo
  {
    private AppDb _db;
    private SqlConnection _cn;

    public OrdHeaderRepo(SqlConnection cn, AppDb db)
    {
      _db = db;
      _cn = cn;
    }

    public List<OrdHeaderExtClosed> FindClosed(SqlTransaction tx = null)
    {
      // Uses a fixed early lower bound and DateTime.MaxValue, so every Sent order is returned
      // whatever its delivery date.
      return FindClosedByDate(new DateTime(1970, 1, 1), DateTime.MaxValue, tx);
    }

    public List<OrdHeaderExtClosed> FindClosedByDate(DateTime minDate, DateTime maxDate, SqlTransaction tx = null)
    {
      // SentTmspUtc is the latest audit time at which OrderStatus changed to 'Sent' (cte2). When
      // there is none, it falls back to the latest audit whose description starts with 'Order
      // sent' (cte1), and it is null when neither exists.
      var sql = @"with cte1 as (
	select
		Key1
		,max(UtcTmsp) as UtcTmsp
	from 
		Audit
	where
		AuditType = 'Order' 
		and AuditAction = 'Update Header' 
		and ColName = 'OrderStatus'
		and RowDescr like 'Order sent%'
	group by
		Key1
)
,cte2 as (
	select 
		Key1
		,max(UtcTmsp) as UtcTmsp
	from 
		Audit 
	where 
		AuditType = 'Order' 
		and AuditAction = 'Update Header' 
		and ColName = 'OrderStatus' 
		and NewVal = 'Sent'
	group by
		Key1
	)
select
	oh.*
	,case
		when isnull(s.SupplierShortName,'') <> '' then s.SupplierShortName
		else s.SupplierName
	end as SupplierName
	,case
		when cte2.UtcTmsp is not null then cte2.UtcTmsp
		when cte1.UtcTmsp is not null then cte1.UtcTmsp
	end as SentTmspUtc
from
	OrdHeader oh
inner join Supplier s on
	s.SupplierId = oh.SupplierId
left outer join cte1 on
	cte1.Key1 = oh.OrdId
left outer join cte2 on 
	cte2.Key1 = oh.OrdId
where
	oh.OrderStatus = @p1 
	and oh.DelivDt between @p2 and @p3";
      // Both bounds are cut to midnight and BETWEEN is inclusive at both ends.
      return _cn.Query<OrdHeaderExtClosed>(sql, new
      {
        p1 = OrderStatus.Sent.ToString(),
        p2 = minDate.Date,
        p3 = maxDate.Date
      }, tx).ToList();
    }

    public List<OrdHeaderExt> FindByStatusAndDate(OrderStatus status, DateTime minDate, DateTime maxDate, SqlTransaction tx = null)
    {
      var sql = @"select
	oh.*
	,case
		when isnull(s.SupplierShortName,'') <> '' then s.SupplierShortName
		else s.SupplierName
	end as SupplierName
from
	OrdHeader oh
inner join Supplier s on
	s.SupplierId = oh.SupplierId
where
	oh.OrderStatus = @p1
	and oh.DelivDt between @p2 and @p3";
      return _cn.Query<OrdHeaderExt>(sql, new
      {
        p1 = status.ToString(),
        p2 = minDate.Date,
        p3 = maxDate.Date
      }, tx).ToList();
    }

    public List<OrdHeaderExt> FindByStatus(OrderStatus status, SqlTransaction tx = null)
    {
      // Wide fixed bounds stand in for "any delivery date", so only the status filters.
      return FindByStatusAndDate(status, new DateTime(1900, 01, 01), new DateTime(2999, 01, 01), tx);
    }

    public void Delete(int ordId, string user, string source, SqlTransaction tx = null)
    {
      // One session id ties the archived header to its archived detail lines.
      var sessionID = Guid.NewGuid().ToShortString();

      // The archive inserts select from the live rows, so they must run before any delete. Passing
      // the same tx to every step lets a rollback undo all of them together.
      var sql = @"insert into DeletedOrdHeader select @p2, @p3, @p4, @p5, OrdId, SupplierId, DelivDt, PoNmbr, CustomMixFlg, AbsFlg, OrderStatus, TotalCost, CaseCount, LineCount, ConfNmbr from OrdHeader where OrdId = @p1";
      _cn.Execute(sql, new { p1 = ordId, p2 = sessionID, p3 = user, p4 = DateTime.Now, p5 = source }, tx);

      sql = @"insert into DeletedOrdDetail select @p2, OrdId, OrderCd, SupplierId, Upc, OrderQty, CaseCost, CaseDeal, ExtCost, ConvUnits, LineType, LineNmbr from OrdDetail where OrdId = @p1";
      _cn.Execute(sql, new { p1 = ordId, p2 = sessionID }, tx);

      // Detail lines are removed before the header row.
      _db.OrdDetail.Delete(ordId, tx);
      sql = "delete from OrdHeader where ordId=@p1";
      _cn.Execute(sql, new { p1 = ordId }, tx);
    }

    public OrdHeader Get(int ordId, SqlTransaction tx = null)
    {
      return _cn.Query<OrdHeader>(@"select * from OrdHeader where OrdId=@p1", new { p1 = ordId }, tx).SingleOrDefault();
    }

    public OrdHeaderExt GetExt(int ordId, SqlTransaction tx = null)
    {
      var sql = @"select
	oh.*
	,case
		when isnull(s.SupplierShortName,'') <> '' then s.SupplierShortName
		else s.SupplierName
	end as SupplierName
from
	OrdHeader oh
inner join Supplier s on
	s.SupplierId = oh.SupplierId
where
	oh.OrdId=@p1";
      return _cn.Query<OrdHeaderExt>(sql, new { p1 = ordId }, tx).SingleOrDefault();
    }

    public int Insert(OrdHeader e, SqlTransaction tx = null)
    {
      // OrdId is not sent; SCOPE_IDENTITY returns the identity created by this insert in this
      // scope, and the caller has to store it on the entity.
      var sql = @"INSERT INTO OrdHeader (
	SupplierId
	,DelivDt
	,PoNmbr
	,CustomMixFlg
	,AbsFlg
	,OrderStatus
	,TotalCost
	,CaseCount
	,LineCount
	,ConfNmbr
) VALUES (
    @p2
    ,@p3
    ,@p4
    ,@p5
    ,@p6
    ,@p7
    ,@p8
	,@p9
	,@p10
	,@p11
);
SELECT CAST(SCOPE_IDENTITY() as INT)";
      var result = _cn.Query<int>(sql, new
      {
        p2 = e.SupplierId,
        p3 = e.DelivDt,
        p4 = e.PoNmbr,
        p5 = e.CustomMixFlg,
        p6 = e.AbsFlg,
        p7 = e.OrderStatus.ToString(),
        p8 = e.TotalCost,
        p9 = e.CaseCount,
        p10 = e.LineCount,
        p11 = e.ConfNmbr
      }, tx).Single();
      return result;
    }

    public void Update(OrdHeader e, SqlTransaction tx = null)
    {
      var sql = @"update ordHeader set
	SupplierId = @p2
	,DelivDt = @p3
	,PoNmbr = @p4
	,CustomMixFlg = @p5
	,AbsFlg = @p6
	,OrderStatus = @p7
	,TotalCost = @p8
	,CaseCount = @p9
	,LineCount = @p10
	,ConfNmbr = @p11
where
    OrdId = @p1";
      _cn.Execute(sql, new
      {
        p1 = e.OrdId,
        p2 = e.SupplierId,
        p3 = e.DelivDt,
        p4 = e.PoNmbr,
        p5 = e.CustomMixFlg,
        p6 = e.AbsFlg,
        p7 = e.OrderStatus.ToString(),
        p8 = e.TotalCost,
        p9 = e.CaseCount,
        p10 = e.LineCount,
        p11 = e.ConfNmbr
      }, tx);
    }

    /// <summary>
    /// Returns one row for each open order from an active, ordering-authorized supplier that
    /// carries the UPC. This runs outside any transaction and returns a DataTable rather than typed
    /// rows.
    /// </summary>
    public DataTable FindOpenByUpc(string upc)
    {
      var parameters = new[] { new SqlParameter("@upc", upc) };

      return SqlHelper.ExecuteDataTable(_cn, CommandType.Text,
          @"SELECT 
	oh.OrdId
	,oh.DelivDt
	,oh.SupplierId
	,s.SupplierName
	,ISNULL(s.supplierShortName, s.SupplierName) AS SupplierShortName
	,oh.PoNmbr
	,oh.AbsFlg
	,oh.CustomMixFlg
FROM 
	SupplierProduct sp 
INNER JOIN Supplier s ON
	s.SupplierId = sp.SupplierId
	AND ISNULL(s.IsActive,0) = 1
	AND s.IsAuthorizedForOrdering = 1
INNER JOIN OrdHeader oh ON 
	oh.SupplierId = s.SupplierId
	AND oh.OrderStatus = 'Open'
WHERE 
	sp.Upc = @upc", parameters);
    }

    /// <summary>
    /// The where text is appended as is after "where"; named parameters inside it are bound from
    /// whereParams.
    /// </summary>
    public List<OrdHeader> Where(string where, object whereParams = null, SqlTransaction tx = null)
    {
      var sql = "select * from OrdHeader where " + where;
      return _cn.Query<OrdHeader>(sql, whereParams, tx).ToList();
    }

    public List<OrdHeaderExt> WhereExt(string where, object whereParams = null, SqlTransaction tx = null)
    {
      // Returns the full SupplierName, not the short-name-first choice made by the other Ext
      // queries.
      var sql = "select oh.*, s.SupplierName from OrdHeader oh inner join Supplier s on s.SupplierId = oh.SupplierId where " + where;
      return _cn.Query<OrdHeaderExt>(sql, whereParams, tx).ToList();
    }
  }
}
