/*
 * Maintains ProductTag links between tags and UPCs, and builds temporary tags for a pricing
 * report. CreateTemporaryGroup makes a throwaway Tag row and links the given UPCs through batched
 * SQL, then returns the tag id. GetPivotPricing takes that id, returns normal prices per store,
 * and deletes the temporary tag and its links in the same command. The id from the first call is
 * therefore the input to the second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dapper;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using WELVANIX.Data;

namespace CydeRex.Data.AppDb.Repos
{
	public class ProductTagRepo
	{
		private AppDb _db;
		private SqlConnection _cn;
		
		public ProductTagRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}
		
		public int CreateTemporaryGroup(List<string> upcs, SqlTransaction tx = null)
		{
		    // TagGroup is ~TEMP~, and TagName is the local time in 12-hour form with AM/PM,
		    // wrapped in tildes; two calls in the same second get the same name.
		    var tagId = _db.Cn.ExecuteScalar<int>(@"insert into Tag (TagGroup, TagName) values (@p1, @p2)
select scope_identity()", new { p1 = "~TEMP~", p2 = string.Format("~{0:yyyy-MM-dd-hhmmsstt}~", DateTime.Now ) }, tx);

		    // The ProductTag inserts run on _cn within the same transaction, so a rollback of tx
		    // removes them too.
		    var batches = GetTempGroupBatches(tagId, upcs);
		    // Each batch is one SQL string holding up to 100 guarded inserts, sent as a single
		    // command.
		    foreach (var c in batches)
		          _cn.Execute(c, null, tx);

		    return tagId;
		}
		
		private List<string> GetTempGroupBatches(int tagId, List<string> upcs)
		{
		    // Splits the UPCs into groups of 100. For example, 250 UPCs give Ceiling(2.5) = 3
		    // batches of 100, 100 and 50, while an empty list gives no batches and links nothing.
		    var results = new List<string>();
		    var batchSize = 100;
		    var totalBatches = (int) Math.Ceiling((upcs.Count / (double) batchSize));

		    for (var i = 0; i < totalBatches; i++)
		    {
		        var sql = new StringBuilder();
		        var innards = upcs.Skip(i * batchSize).Take(batchSize);
		        // Each insert runs only if the UPC exists in Product, so unknown UPCs are skipped
		        // without error. Single quotes are doubled so each value stays one literal. The
		        // insert has no column list, so it depends on ProductTag's columns being TagId
		        // then Upc.
		        foreach (var upc in innards)
		            sql.AppendFormat(@"if exists (select 1 from product where upc = '{1}') begin
	insert into ProductTag values ({0:g0}, '{1}')
end
", tagId, upc == null ? null : upc.Replace("'", "''"));

		        results.Add(sql.ToString());
		    }

		    return results;
		}

		public void Delete(ProductTag e, SqlTransaction tx = null) 
		{
			string sql = 
				@"delete from 
    ProductTag
where 
    TagId=@p1 
    and Upc=@p2";
			// Deletes the single link for this tag and UPC; the Tag row itself is left in place.
			_cn.Execute(sql, new {p1=e.TagId,p2=e.UPC}, tx);
		}
		public ProductTag Get(int tagId, string upc, SqlTransaction tx = null) 
		{
			string sql = 
				@"select * from 
    ProductTag
where 
    TagId=@p1 
    and Upc=@p2";
			return _cn.Query<ProductTag>(sql, new {p1=tagId,p2=upc}, tx).SingleOrDefault();
		}
		
		// note, assumes N for both price types
		public DataTable GetPivotPricing(int tempTagId, bool justPosValid, bool justDifferences)
		{
		    // cte1 gets the distinct (DealQty, Price) pairs of 'N' prices for the tagged UPCs, and
		    // cte2 counts them per UPC as PricePoints. cte3 counts ProductStore rows with PosValid
		    // 1 and 0. Each result row is one store price; DealQty 3 at 5.00 shows as "3/5.00".
		    // justPosValid raises the PosValidYesCount threshold from -1 to 0, and justDifferences
		    // raises the PricePoints threshold from 0 to 1, which keeps only UPCs with two or more
		    // distinct prices. The trailing deletes remove the temporary tag, so each tag id
		    // serves one call.
		    var sql = string.Format(
			    @";WITH cte1 AS (
	SELECT
		pp.UPC
		,pp.DealQty
		,pp.Price
	FROM
		ProductPrice pp
	INNER JOIN ProductTag AS pt ON
		pt.UPC = pp.UPC
		AND pt.TagId = {0}
	WHERE
		pp.PriceType = 'N'
	GROUP BY
		pp.UPC
		,pp.DealQty
		,pp.Price
)
,cte2 AS (
	SELECT
		UPC
		,count(*) as PricePoints
	FROM
		cte1
	GROUP BY
		UPC
)
,cte3 as (
	select
		p.Upc
		,count(pvy.Upc) as PosValidYesCount
		,count(pvn.Upc) as PosValidNoCount
	from
		Product p
	left outer join ProductStore pvy on
		pvy.upc = p.upc
		and pvy.PosValid = 1
	left outer join ProductStore pvn on 
		pvn.upc = p.upc
		and pvn.POSValid = 0
	inner join cte2 on
		cte2.upc = p.Upc
	group by
		p.upc
	)
SELECT
	p.Upc
	,b.BrandName AS [Brand]
	,p.branditemdescription AS [Description]
	,p.ProductSize AS [Size]
	,p.productuom AS [Uom]
	,p.DepartmentId
	,d.DepartmentName
	,pp.storeid AS store
	,CASE 
		WHEN pp.DealQty IS NULL OR pp.DealQty = 1 THEN RTRIM(LTRIM(CAST(pp.price AS VARCHAR)))
		ELSE RTRIM(LTRIM(CAST(pp.dealqty AS VARCHAR))) + '/' + RTRIM(LTRIM(CAST(pp.price AS VARCHAR)))
	END AS price
	,ps.PosValid
	,cte2.PricePoints
FROM
	cte2
left outer join cte3 on
	cte3.upc = cte2.upc
inner join Product p on 
	p.upc = cte2.upc
inner join ProductPrice pp on 
	pp.Upc = p.Upc
	and pp.PriceType = 'N'
inner join Brand b on 
	b.BrandId = p.BrandId
inner join Department d on
	d.DepartmentId = p.DepartmentId
inner join ProductStore ps on
	ps.Upc = pp.upc
	and ps.StoreId = pp.StoreId
where
	cte3.PosValidYesCount > {1}
	and cte2.PricePoints > {2}

DELETE FROM ProductTag WHERE TagId = {0}
DELETE FROM Tag WHERE TagId = {0}
",			tempTagId,
			justPosValid ? 0 : -1,
			justDifferences ? 1 : 0);
		    
		    return SqlHelper.ExecuteDataTable(_cn, CommandType.Text, sql);
		}

		public void Insert(ProductTag e, SqlTransaction tx = null) 
		{
			// Unlike the temporary-group inserts, this one does not check that the UPC exists in
			// Product.
			string sql = 
				@"insert into ProductTag (
	TagId
	,Upc
) VALUES (
    @p1
    ,@p2
)";
			_cn.Execute(sql, new {p1=e.TagId,p2=e.UPC}, tx);
		}
		public List<ProductTag> Where(string where, object whereParams = null, SqlTransaction tx = null) 
		{
			// Raw predicate text is appended after "where"; pass values through whereParams.
			string sql = 
				"select * from ProductTag where " + where;
			return _cn.Query<ProductTag>(sql, whereParams, tx).ToList();
		}
	}

}
