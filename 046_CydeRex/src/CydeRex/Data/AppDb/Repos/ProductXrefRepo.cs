/*
 * Looks up product cross-reference rows that link a UPC to a supplier SKU. CheckCompositeOrderCd
 * searches a supplier's order code first under the given supplier and then under a list of other
 * suppliers, going back through the shared AppDb's ProductXref repo for each query.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;


namespace CydeRex.Data.AppDb.Repos
{
	public class ProductXrefRepo
	{
		AppDb _db = null;
		SqlConnection _cn = null;
		public ProductXrefRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}
		/// <summary>
		/// Returns null when no row matches and throws when several do.
		/// </summary>
		public ProductXref Get(String upc, String supplierSku, SqlTransaction tx = null)
		{
			return _cn.Query<ProductXref>(@"select * from ProductXRef where upc=@p1 and suppliersku=@p2", new { p1 = upc, p2 = supplierSku}, tx).SingleOrDefault();
		}
		public List<ProductXref> Where(String where, object whereParams = null, SqlTransaction tx = null)
		{
			return _cn.Query<ProductXref>("select * from ProductXRef where " + where, whereParams, tx).ToList();
		}
		/// <summary>
		/// Only UPCs starting with 0049 are considered. Since there is no order by, FirstOrDefault
		/// takes whichever matching row the database returns first. supplierId goes through
		/// int.Parse, so a non-numeric value throws before any query runs.
		/// </summary>
		public ProductXref CheckCompositeOrderCd(string supplierId, string orderCd, string[] otherSupplierIds, SqlTransaction tx = null)
		{
			ProductXref bpxr = null;
			// For supplier "7", ship type MC is left out and only MP and MS are accepted; every
			// other supplier also accepts MC.
			if(supplierId == "7")
			{
					bpxr = _db.ProductXref.Where("SupplierId=@p1 and SupplierSku=@p2 and ShipType in ('MP', 'MS') and Upc like '0049%'", new { p1 = int.Parse(supplierId), p2 = orderCd }, tx).FirstOrDefault();
			}
			else
			{
					bpxr = _db.ProductXref.Where("SupplierId=@p1 and SupplierSku=@p2 and ShipType in ('MC', 'MP', 'MS') and Upc like '0049%'", new { p1 = int.Parse(supplierId), p2 = orderCd }, tx).FirstOrDefault();
			}
			if(bpxr != null) return bpxr;

			// Reached only when the primary supplier had no match. The ship-type rule still
			// follows supplierId, not the other ids, and Dapper expands "in @p1" into one
			// parameter per array element.
			if(otherSupplierIds.Count() > 0)
			{
				ProductXref opxr = null;
				if(supplierId == "7")
				{
						opxr = _db.ProductXref.Where("SupplierId in @p1 and SupplierSku=@p2 and ShipType in ('MP', 'MS') and Upc like '0049%'", new { p1 = otherSupplierIds.ToArray(), p2 = orderCd }, tx).FirstOrDefault();
				}
				else
				{
						opxr = _db.ProductXref.Where("SupplierId in @p1 and SupplierSku=@p2 and ShipType in ('MC', 'MP', 'MS') and Upc like '0049%'", new { p1 = otherSupplierIds.ToArray(), p2 = orderCd }, tx).FirstOrDefault();
				}
				if(opxr != null) return opxr;
			}
			// Neither search found a matching row.
			return null;
		}
	}
}
