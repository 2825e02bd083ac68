/*
 * Reads, inserts and updates ProductPrice rows, each identified by PriceType, StoreId and UPC
 * together. There is no upsert, so callers choose Insert or Update, for example by calling Get
 * first and checking for null.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data.SqlClient;
using System.Transactions;

namespace CydeRex.Data.AppDb.Repos
{
	public class ProductPriceRepo
	{
		private AppDb _db;
		private SqlConnection _cn;
		
		public ProductPriceRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}
		
		public ProductPrice Get(string upc, string priceType, short storeId, SqlTransaction tx = null) 
		{
			string sql = 
				@"select 
	* 
from 
	ProductPrice 
where
	Upc = @p1
	and PriceType = @p2
	and StoreId = @p3";
			// Returns null when the UPC has no price of that type at that store.
			return _cn.Query<ProductPrice>(sql, new {p1=upc,p2=priceType,p3=storeId}, tx).SingleOrDefault();
		}
		
		public void Insert(ProductPrice e, SqlTransaction tx = null) 
		{
			
			// Parameters p1 to p10 follow the column list in order, and the whole entity is
			// written, including empty deal fields.
			string sql = 
				@"insert into ProductPrice (
	PriceType
	,StoreId
	,UPC
	,Price
	,PriceMethod
	,MultiPriceGroup
	,DealType
	,DealQty
	,DealPrice
	,PriceMult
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
)";
			_cn.Execute(sql, new {p1=e.PriceType,p2=e.StoreId,p3=e.UPC,p4=e.Price,p5=e.PriceMethod,p6=e.MultiPriceGroup,p7=e.DealType,p8=e.DealQty,p9=e.DealPrice,p10=e.PriceMult}, tx);
		}

		public void Update(ProductPrice e, SqlTransaction tx = null) 
		{
			// The key in p1 to p3 picks the row and is never changed; the seven price and deal
			// columns are replaced from e. If no row matches, nothing changes and no error is
			// raised.
			string sql = 
				@"update ProductPrice set
	Price = @p4
	,PriceMethod = @p5
	,MultiPriceGroup = @p6
	,DealType = @p7
	,DealQty = @p8
	,DealPrice = @p9
	,PriceMult = @p10
where
	PriceType = @p1
	and StoreId = @p2
	and UPC = @p3";
			_cn.Execute(sql, new {p1=e.PriceType,p2=e.StoreId,p3=e.UPC,p4=e.Price,p5=e.PriceMethod,p6=e.MultiPriceGroup,p7=e.DealType,p8=e.DealQty,p9=e.DealPrice,p10=e.PriceMult}, tx);
		}
		public List<ProductPrice> Where(string where, object whereParams = null, SqlTransaction tx = null) 
		{
			// The caller's predicate is concatenated after "where"; bind values through
			// whereParams.
			string sql = 
				"select * from ProductPrice where " + where;
			return _cn.Query<ProductPrice>(sql, whereParams, tx).ToList();
		}
	}

}
