/*
 * Reads and updates product-per-store rows, keyed by UPC and StoreId, and runs caller-written
 * filters over them. Each method uses the connection passed in, with an optional transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;


namespace CydeRex.Data.AppDb.Repos
{
	public class ProductStoreRepo
	{
		AppDb _db = null;
		SqlConnection _cn = null;
		public ProductStoreRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}
		/// <summary>
		/// Returns null when the UPC has no row for this store and throws when several match.
		/// </summary>
		public ProductStore Get(String upc, Int32 storeId, SqlTransaction tx = null)
		{
			return _cn.Query<ProductStore>(@"select * from ProductStore where Upc=@p1 and StoreId=@p2", new { p1 = upc, p2 = storeId}, tx).SingleOrDefault();
		}
		/// <summary>
		/// Overwrites the twenty-six non-key columns, p3 to p28, of the row found by StoreId and
		/// UPC; both keys stay as they are, and a missing row leaves nothing changed.
		/// </summary>
		public void Update(ProductStore e, SqlTransaction tx = null)
		{
			_cn.Execute(@"update ProductStore set
	MarkUpId = @p3
	,DepositUPC = @p4
	,CouponUPC = @p5
	,QtyOnHand = @p6
	,QtyOnOrder = @p7
	,ReportingCode = @p8
	,InventoryCost = @p9
	,FoodStamp = @p10
	,TradingStamp = @p11
	,WIC = @p12
	,TaxA = @p13
	,TaxB = @p14
	,TaxC = @p15
	,TaxD = @p16
	,TaxE = @p17
	,TaxF = @p18
	,LabelSize = @p19
	,POSValid = @p20
	,LabelRequestDate = @p21
	,SignRequestDate = @p22
	,QhpQualifiedHealthcareItem = @p23
	,RxPrescriptionItem = @p24
	,WicCvv = @p25
	,NewItemReviewDate = @p26
	,LabelRequestUser = @p27
	,SignRequestUser = @p28
where
	StoreId = @p1
	and UPC = @p2
", new { p1 = e.StoreId, p2 = e.UPC, p3 = e.MarkUpId, p4 = e.DepositUPC, p5 = e.CouponUPC, p6 = e.QtyOnHand, p7 = e.QtyOnOrder, p8 = e.ReportingCode, p9 = e.InventoryCost, p10 = e.FoodStamp, p11 = e.TradingStamp, p12 = e.WIC, p13 = e.TaxA, p14 = e.TaxB, p15 = e.TaxC, p16 = e.TaxD, p17 = e.TaxE, p18 = e.TaxF, p19 = e.LabelSize, p20 = e.POSValid, p21 = e.LabelRequestDate, p22 = e.SignRequestDate, p23 = e.QhpQualifiedHealthcareItem, p24 = e.RxPrescriptionItem, p25 = e.WicCvv, p26 = e.NewItemReviewDate, p27 = e.LabelRequestUser, p28 = e.SignRequestUser}, tx);
		}
		/// <summary>
		/// The where text follows "where" verbatim, with values bound from whereParams.
		/// </summary>
		public List<ProductStore> Where(String where, object whereParams = null, SqlTransaction tx = null)
		{
			return _cn.Query<ProductStore>("select * from ProductStore where " + where, whereParams, tx).ToList();
		}
	}
}
