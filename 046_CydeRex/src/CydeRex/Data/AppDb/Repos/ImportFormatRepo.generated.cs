/*
 * Gives basic create, read, update and delete access to the ImportFormat table through Dapper on
 * the connection passed to the constructor. Each method takes an optional transaction, which must
 * belong to that connection.
 */
#nullable enable annotations
using Dapper;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace CydeRex.Data.AppDb.Repos
{
    public class ImportFormatRepo
    {
        private AppDb _db;
        private SqlConnection _cn;

        public ImportFormatRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }        
        
        public List<ImportFormat> All(SqlTransaction? tx = null)
        {
            return _cn.Query<ImportFormat>("select * from ImportFormat", null, tx).ToList();
        }
    
        public void Delete(ImportFormat e, SqlTransaction? tx = null)
        {
            // Only e.FormatId is used, so the other properties of e do not matter. If no row has
            // that id, nothing is deleted and no error is raised.
            _cn.Execute(@"delete from ImportFormat where FormatId=@p1", new { p1=e.FormatId }, tx);
        }        
        
        public ImportFormat? Get(int formatId, SqlTransaction? tx = null)
        {
            // Returns null when no row has the id. SingleOrDefault throws if more than one row
            // does.
            return _cn.Query<ImportFormat>(@"select * from ImportFormat where FormatId=@p1", new { p1=formatId }, tx).SingleOrDefault();
        }

    
        public void Insert(ImportFormat e, SqlTransaction? tx = null)
        {
            // FormatId is written from e, so the caller must supply the key.
            _cn.Execute(@"insert into ImportFormat (
	FormatId
	,FormatName
	,FormatType
	,LastImportPath
	,SettingsJson
)
values 
(
	@p1
	,@p2
	,@p3
	,@p4
	,@p5
) ", new { p1=e.FormatId, p2=e.FormatName, p3=e.FormatType, p4=e.LastImportPath, p5=e.SettingsJson }, tx);
        }        
        
        /// <summary>
        /// Rewrites every column except FormatId, which selects the row. The affected-row count is
        /// discarded, so an unknown id changes nothing without any error.
        /// </summary>
        public void Update(ImportFormat e, SqlTransaction? tx = null)
        {
            _cn.Execute(@"update ImportFormat set
	FormatName = @p2
	,FormatType = @p3
	,LastImportPath = @p4
	,SettingsJson = @p5
where
    FormatId = @p1", new { p1=e.FormatId, p2=e.FormatName, p3=e.FormatType, p4=e.LastImportPath, p5=e.SettingsJson }, tx);
        }
    }
}
