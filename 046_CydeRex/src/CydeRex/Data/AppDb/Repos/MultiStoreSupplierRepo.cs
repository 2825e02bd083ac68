/*
 * Keeps MultiStoreSupplier rows, each identified by Upc, SupplierId and StoreId together, with
 * flags for primary supplier and for authorisation to receive and to order. Get, Delete and Update
 * find a row by that trio. Insert writes the trio plus the flags. Update changes only the flags,
 * so changing a key takes a Delete then an Insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dapper;

namespace CydeRex.Data.AppDb.Repos
{
	public class MultiStoreSupplierRepo
	{
		AppDb _db;
		SqlConnection _cn;

		public MultiStoreSupplierRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}

		/// <summary>
		/// Only the three key fields of e are read; its flags play no part.
		/// </summary>
		public void Delete(MultiStoreSupplier e, SqlTransaction tx = null)
		{
			_cn.Execute(@"delete from
	MultiStoreSupplier
where
	Upc=@p1
	and SupplierId=@p2
	and StoreId=@p3", new { p1 = e.Upc, p2 = e.SupplierId, p3 = e.StoreId }, tx);
		}


		/// <summary>
		/// Returns null when no row has this key and throws if more than one does.
		/// </summary>
		public MultiStoreSupplier Get(string upc, string supplierId, Int16 storeId, SqlTransaction tx = null)
		{
			return _cn.Query<MultiStoreSupplier>("select * from MultiStoreSupplier where Upc = @p1 and SupplierId=@p2 and StoreId=@p3", 
				new {p1 = upc, p2 = supplierId, p3 = storeId}, tx).SingleOrDefault();
		}

		public void Insert(MultiStoreSupplier e, SqlTransaction tx = null)
		{
			// Here p1 is SupplierId and p2 the UPC, the reverse of Get and Delete, where p1 is the
			// UPC.
			_cn.Execute(@"insert into MultiStoreSupplier (
	SupplierId
	,UPC
	,StoreId
	,IsPrimarySupplier
	,IsAuthorizedForReceiving
	,IsAuthorizedForOrdering
) values (
	@p1
	,@p2
	,@p3
	,@p4
	,@p5
	,@p6
)", new { p1 = e.SupplierId, p2 = e.Upc, p3 = e.StoreId, p4 = e.IsPrimarySupplier, p5 = e.IsAuthorizedForReceiving, p6 = e.IsAuthorizedForOrdering }, tx);
		}

		public void Update(MultiStoreSupplier e, SqlTransaction tx = null)
		{
			// A key that matches no row leaves the table unchanged without error.
			_cn.Execute(@"update MultiStoreSupplier set 
	IsPrimarySupplier = @p4
	,IsAuthorizedForReceiving = @p5
	,IsAuthorizedForOrdering = @p6
where
	SupplierId = @p1
	and UPC = @p2
	and StoreId = @p3", new { p1 = e.SupplierId, p2 = e.Upc, p3 = e.StoreId, p4 = e.IsPrimarySupplier, p5 = e.IsAuthorizedForReceiving, p6 = e.IsAuthorizedForOrdering }, tx);
		}

		public List<MultiStoreSupplier> Where(string where, object whereParams = null, SqlTransaction tx = null)
		{
			return _cn.Query<MultiStoreSupplier>($"select * from MultiStoreSupplier where {where}", whereParams, tx).ToList();
		}

	}
}
