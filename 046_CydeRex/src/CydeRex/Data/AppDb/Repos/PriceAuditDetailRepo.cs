/*
 * Reads and writes price audit detail rows, each keyed by store, audit date and UPC, using Dapper
 * on a connection the caller supplies. Get returns one row or null, Upsert inserts or updates the
 * row in one MERGE, and Where runs a filter the caller writes. Every method takes an optional
 * transaction, which must belong to the same connection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;


namespace CydeRex.Data.AppDb.Repos
{
	public class PriceAuditDetailRepo
	{
		AppDb _db = null;
		SqlConnection _cn = null;
		public PriceAuditDetailRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}
		/// <summary>
		/// auditDate.Date drops the time, so 14:30 on a given day is sent as midnight of that day.
		/// SingleOrDefault returns null when no row has this key and throws when more than one
		/// does.
		/// </summary>
		public PriceAuditDetail Get(Int16 storeId, DateTime auditDate, String upc, SqlTransaction tx = null)
		{
			return _cn.Query<PriceAuditDetail>(@"select
	* 
from 
	price_audit_detail 
where 
	StoreId = @p1
	and AuditDate = @p2
	and Upc = @p3", new { p1 = storeId, p2 = auditDate.Date, p3 = upc }, tx).SingleOrDefault();
		}
		/// <summary>
		/// The MERGE matches on StoreId, AuditDate and Upc and updates every other column when the
		/// row exists, otherwise it inserts all thirteen; key columns are never changed.
		/// </summary>
		public void Upsert(PriceAuditDetail e, SqlTransaction tx = null)
		{
			_cn.Execute(@"MERGE 
	price_audit_detail AS t
USING 
	(VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13)) AS new(Storeid, AuditDate, Upc, SystemPrice, MarkedPrice, PriceNotMarked, WrongPriceMarked, NotOnFile, Notes, UploadDate, LocationNotAssigned, WrongLocationAssigned, AppUser)
ON 
	t.StoreId = new.StoreId
	and t.AuditDate = new.AuditDate
	and t.Upc = new.Upc
WHEN MATCHED THEN UPDATE SET 
	SystemPrice = new.SystemPrice
	,MarkedPrice = new.MarkedPrice
	,PriceNotMarked = new.PriceNotMarked
	,WrongPriceMarked = new.WrongPriceMarked
	,NotOnFile = new.NotOnFile
	,Notes = new.Notes
	,UploadDate = new.UploadDate
	,LocationNotAssigned = new.LocationNotAssigned
	,WrongLocationAssigned = new.WrongLocationAssigned
	,AppUser = new.AppUser
WHEN NOT MATCHED THEN
  INSERT (StoreId, AuditDate, Upc, SystemPrice, MarkedPrice, PriceNotMarked, WrongPriceMarked, NotOnFile, Notes, UploadDate, LocationNotAssigned, WrongLocationAssigned, AppUser)
  VALUES (StoreId, AuditDate, Upc, SystemPrice, MarkedPrice, PriceNotMarked, WrongPriceMarked, NotOnFile, Notes, UploadDate, LocationNotAssigned, WrongLocationAssigned, AppUser); 
", new { p1 = e.StoreId, p2 = e.AuditDate, p3 = e.Upc, p4 = e.SystemPrice, p5 = e.MarkedPrice, p6 = e.PriceNotMarked, p7 = e.WrongPriceMarked, p8 = e.NotOnFile, p9 = e.Notes, p10 = e.UploadDate, p11 = e.LocationNotAssigned, p12 = e.WrongLocationAssigned, p13 = e.AppUser}, tx);
		}
		/// <summary>
		/// The where text is appended verbatim after "where", so it must be a complete SQL
		/// predicate; values are bound by name from whereParams.
		/// </summary>
		public List<PriceAuditDetail> Where(String where, object whereParams = null, SqlTransaction tx = null)
		{
			return _cn.Query<PriceAuditDetail>("select * from price_audit_detail where " + where, whereParams, tx).ToList();
		}
	}
}
