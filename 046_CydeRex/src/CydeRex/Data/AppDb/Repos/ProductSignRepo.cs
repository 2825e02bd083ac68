/*
 * Reads and updates ProductSign rows, one per UPC, and offers a raw-predicate Where for wider
 * searches. There is no insert here, so Update only changes signs that already exist.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data.SqlClient;
using System.Transactions;

namespace CydeRex.Data.AppDb.Repos
{
	public class ProductSignRepo
	{
		private AppDb _db;
		private SqlConnection _cn;
		
		public ProductSignRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}
		
		public ProductSign Get(string upc, SqlTransaction tx = null) 
		{
			string sql = 
				@"select 
	* 
from 
	ProductSign 
where
	Upc = @p1";
			// SingleOrDefault returns null when the UPC has no sign row.
			return _cn.Query<ProductSign>(sql, new {p1=upc}, tx).SingleOrDefault();
		}
		

		public void Update(ProductSign e, SqlTransaction tx = null) 
		{
			// Overwrites all 22 non-key columns from e in one statement, keyed by Upc in p1.
			// Fields left unset on e replace the stored values, and a UPC with no row is left
			// unaffected.
			string sql = 
				@"update ProductSign set
	ReviewedDate = @p2
	,SoldAs = @p3
	,DisplayBrand = @p4
	,DisplayDescription = @p5
	,DisplayComment1 = @p6
	,DisplayComment2 = @p7
	,DisplayComment3 = @p8
	,ItemAttribute1 = @p9
	,ItemAttribute2 = @p10
	,ItemAttribute3 = @p11
	,ItemAttribute4 = @p12
	,ItemAttribute5 = @p13
	,ItemAttribute6 = @p14
	,ItemAttribute7 = @p15
	,ItemAttribute8 = @p16
	,ItemAttribute9 = @p17
	,ItemAttribute10 = @p18
	,GroupSizeRange = @p19
	,GroupBrandName = @p20
	,GroupItemDescription = @p21
	,GroupPrintQty = @p22
	,GroupComment = @p23
where
	upc = @p1";
			_cn.Execute(sql, new {p1=e.Upc,p2=e.ReviewedDate,p3=e.SoldAs,p4=e.DisplayBrand,p5=e.DisplayDescription,p6=e.DisplayComment1,p7=e.DisplayComment2,p8=e.DisplayComment3,p9=e.ItemAttribute1,p10=e.ItemAttribute2,p11=e.ItemAttribute3,p12=e.ItemAttribute4,p13=e.ItemAttribute5,p14=e.ItemAttribute6,p15=e.ItemAttribute7,p16=e.ItemAttribute8,p17=e.ItemAttribute9,p18=e.ItemAttribute10,p19=e.GroupSizeRange,p20=e.GroupBrandName,p21=e.GroupItemDescription,p22=e.GroupPrintQty,p23=e.GroupComment}, tx);
		}
		public List<ProductSign> Where(string where, object whereParams = null, SqlTransaction tx = null) 
		{
			// The predicate string is appended after "where" unchanged, so it must be valid SQL on
			// ProductSign columns.
			string sql = 
				"select * from ProductSign where " + where;
			return _cn.Query<ProductSign>(sql, whereParams, tx).ToList();
		}
	}

}
