/*
 * Reads and updates product rows keyed by UPC and exposes a stored procedure that clones one UPC
 * onto another. It also lists the department key UPC codes that are set. Each call runs on the
 * connection passed in, with an optional transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;


namespace CydeRex.Data.AppDb.Repos
{
	public class ProductRepo
	{
		AppDb _db = null;
		SqlConnection _cn = null;
		public ProductRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}
		/// <summary>
		/// Runs the stored procedure Product_Clone, passing source UPC, destination UPC and the
		/// review flag as p1, p2 and p3.
		/// </summary>
		public void Clone(string sourceUpc, string destUpc, bool markReviewed, SqlTransaction tx = null)
		{
			_cn.Execute("Product_Clone", new { p1 = sourceUpc, p2 = destUpc, p3 = markReviewed}, tx, null, System.Data.CommandType.StoredProcedure);
		}
		public Product Get(string upc, SqlTransaction tx = null)
		{
			return _cn.Query<Product>(@"select * from Product where Upc=@p1", new { p1 = upc}, tx).SingleOrDefault();
		}
		/// <summary>
		/// Overwrites thirteen columns of the row whose upc equals e.Upc; if no row has that UPC,
		/// nothing changes.
		/// </summary>
		public void Update(Product e, SqlTransaction tx = null)
		{
			var x = _cn.Execute(@"update Product set 
	ProductType = @p2
	,BrandId = @p3
	,BrandItemDescription = @p4
	,ProductStatus = @p5
	,StatusModifiedDate = @p6
	,ProductAvailableDate = @p7
	,DepartmentId = @p8
	,SectionId = @p9
	,ProductSize = @p10
	,ProductUom = @p11
	,CreateDate = @p12
	,ReceiveByWeight = @p13
	,NewItemReviewDate = @p14
where
	upc = @p1", new { p1 = e.Upc, p2 = e.ProductType, p3 = e.BrandId, p4 = e.BrandItemDescription, p5 = e.ProductStatus, p6 = e.StatusModifiedDate, p7 = e.ProductAvailableDate, p8 = e.DepartmentId, p9 = e.SectionId, p10 = e.ProductSize, p11 = e.ProductUom, p12 = e.CreateDate, p13 = e.ReceiveByWeight, p14 = e.NewItemReviewDate}, tx);
		}
		public List<Product> Where(String where, object whereParams = null, SqlTransaction tx = null)
		{
			return _cn.Query<Product>("select * from Product where " + where, whereParams, tx).ToList();
		}

		/// <summary>
		/// isnull(...,'') &lt;&gt; '' drops both null and empty codes, and distinct removes repeats
		/// across departments.
		/// </summary>
		public List<string> GetUndeletableUpcs()
		{
			return _cn.Query<string>(@"select distinct DepartmentKeyUpcCode 
				from Department 
				where isnull(DepartmentKeyUpcCode,'') <> ''").ToList();
		}
	}
}
