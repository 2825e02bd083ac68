/*
 * Writes audit rows to the Audit table and reads them back through Dapper, using the SqlConnection
 * and AppDb passed to the constructor. Insert copies every column from an Audit object. The two
 * InsertAction overloads build a row from a few arguments and stamp it themselves with the current
 * UTC time, _db.CorrId and the machine name. Oldest finds the earliest row that matches a type and
 * optional keys. Where runs a caller-written filter.
 */
#nullable enable annotations
using System;
using Dapper;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace CydeRex.Data.AppDb.Repos
{
    public class AuditRepo
    {
        private AppDb _db;
        private SqlConnection _cn;

        public AuditRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }        
    
        /// <summary>
        /// UtcTmsp goes through ToUniversalTime, so a Local or Unspecified value is shifted to UTC
        /// and a Utc value is stored unchanged. AuditType is stored as its ToString text, which is
        /// the same form Oldest compares against.
        /// </summary>
        public void Insert(Audit e, SqlTransaction? tx = null)
        {
            _cn.Execute(@"INSERT INTO Audit(
	UtcTmsp
	,AuditType
	,AuditAction
	,Key1
	,Key2
	,Key3
	,Key4
	,Key5
	,ColName
	,NewVal
	,OldVal
	,AppName
	,AppContext
	,AppUser
	,CorrId
	,DbUser
	,HostName
	,RowDescr
	,StoreId
) VALUES (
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
	,@p12
	,@p13
	,@p14
	,@p15
	,@p16
	,@p17
	,@p18
	,@p19
)"
, new { p1=e.UtcTmsp.ToUniversalTime(), p2=e.AuditType.ToString(), p3=e.AuditAction, p4=e.Key1, p5=e.Key2, p6=e.Key3, p7=e.Key4, p8=e.Key5, p9=e.ColName, p10=e.NewVal, p11=e.OldVal, p12=e.AppName, p13=e.AppContext, p14=e.AppUser, p15=e.CorrId, p16=e.DbUser, p17=e.HostName, p18=e.RowDescr, p19=e.StoreId}, tx);
        }        

        /// <summary>
        /// Fills Key2 through Key5, ColName, NewVal, OldVal and DbUser with empty strings, not
        /// NULL. StoreId defaults to 0. The transaction, if given, must belong to _cn.
        /// </summary>
        public void InsertAction(AuditType auditType, string auditAction, string? key1, string auditContext, string rowDescr, string? appUser, string appName, int storeNumber = 0, SqlTransaction? tx = null)
        {
            // RowDescr is cut to its first 1024 characters, so a 1500-character text is stored as
            // 1024 and a 10-character one is kept whole. A null rowDescr throws
            // NullReferenceException before anything is sent.
            _cn.Execute(@"INSERT INTO Audit(
	UtcTmsp
	,AuditType
	,AuditAction
	,Key1
	,Key2
	,Key3
	,Key4
	,Key5
	,ColName
	,NewVal
	,OldVal
	,AppName
	,AppContext
	,AppUser
	,CorrId
	,DbUser
	,HostName
	,RowDescr
	,StoreId
) VALUES (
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
	,@p12
	,@p13
	,@p14
	,@p15
	,@p16
	,@p17
	,@p18
	,@p19
)", new { p1=DateTime.UtcNow, p2=auditType.ToString(), p3=auditAction, p4=key1, p5="", p6="", p7="", p8="", p9="", p10="", p11="", p12=appName, p13=auditContext, p14=appUser, p15=_db.CorrId, p16="", p17=Environment.MachineName, p18=rowDescr.Substring(0, Math.Min(1024, rowDescr.Length)), p19=storeNumber }, tx);
        }

        /// <summary>
        /// Same as the one-key overload, except Key2 is also stored and storeNumber has no default.
        /// </summary>
        public void InsertAction(AuditType auditType, string auditAction, string? key1, string? key2, string auditContext, string rowDescr, string? appUser, string appName, int storeNumber, SqlTransaction? tx = null)
        {
            _cn.Execute(@"INSERT INTO Audit(
	UtcTmsp
	,AuditType
	,AuditAction
	,Key1
	,Key2
	,Key3
	,Key4
	,Key5
	,ColName
	,NewVal
	,OldVal
	,AppName
	,AppContext
	,AppUser
	,CorrId
	,DbUser
	,HostName
	,RowDescr
	,StoreId
) VALUES (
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
	,@p12
	,@p13
	,@p14
	,@p15
	,@p16
	,@p17
	,@p18
	,@p19
)", new { p1=DateTime.UtcNow, p2=auditType.ToString(), p3=auditAction, p4=key1, p5=key2, p6="", p7="", p8="", p9="", p10="", p11="", p12=appName, p13=auditContext, p14=appUser, p15=_db.CorrId, p16="", p17=Environment.MachineName, p18=rowDescr.Substring(0, Math.Min(1024, rowDescr.Length)), p19=storeNumber }, tx);
        }
        
        public Audit Oldest(AuditType auditType, string? key1=null, string? key2=null, string? key3=null, string? key4=null, string? key5=null, SqlTransaction? tx = null)
        {
            return _cn.Query<Audit>(@"select top 1 
	* 
from Audit 
where 
	AuditType=@p1 
	and (@p2 is null or Key1 = @p2)
	and (@p3 is null or Key2 = @p3)
	and (@p4 is null or Key3 = @p4)
	and (@p5 is null or Key4 = @p5)
	and (@p6 is null or Key5 = @p6)
order by 
	UtcTmsp asc, RowId asc", new { p1=auditType.ToString(), p2=key1, p3=key2, p4=key3, p5=key4, p6=key5 }, tx).SingleOrDefault();
        }

        public List<Audit> Where(string where, object? whereParams=null, SqlTransaction? tx = null)
        {
            return _cn.Query<Audit>(@"select * from Audit where " + where, whereParams, tx).ToList();
        }
    }
}
