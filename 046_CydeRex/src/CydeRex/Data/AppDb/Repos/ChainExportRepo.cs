/*
 * Keeps one ChainExport row per export type and store, holding a RowVer and an ExpTmsp. Get reads
 * the row, Upsert writes it through a MERGE on that pair, and GetOrInsert uses both so the caller
 * always gets an entity back.
 */
using System.Linq;
using System.Data.SqlClient;
using Dapper;

namespace CydeRex.Data.AppDb.Repos {
    public class ChainExportRepo
    {
        AppDb _db;
        SqlConnection _cn;
        public ChainExportRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }

        public ChainExport Get(string exportType, int storeId, SqlTransaction tx = null)
        {
            var sql = @"select * from ChainExport where ExportType=@p1 and StoreId=@p2";
            // SingleOrDefault gives null when no row matches and throws if the pair matches more
            // than one row.
            var e = _cn.Query<ChainExport>(sql, new {p1=exportType,p2=storeId}, transaction: tx).SingleOrDefault();
            return e;
        }

        public ChainExport GetOrInsert(string exportType, int storeId, SqlTransaction tx = null)
        {
            var e = Get(exportType, storeId, tx);
            if (e == null)
            {
                // A missing pair starts at RowVer 0 and the current local time with offset; the
                // entity returned is the one just written, not a fresh read.
                e = new CydeRex.Data.AppDb.ChainExport() {ExportType=exportType, StoreId=storeId, RowVer=0, ExpTmsp=System.DateTimeOffset.Now};
                Upsert(e, tx);
            }
            return e;
        }

        public void Upsert(ChainExport e, SqlTransaction tx = null)
        {
            // Rows match on ExportType and StoreId only, and a match overwrites RowVer and ExpTmsp
            // with the entity's values.
            var sql = @"MERGE 
	ChainExport AS t
USING 
	(VALUES (@p1, @p2, @p3, @p4)) AS new(ExportType, StoreId, RowVer, ExpTmsp)
ON 
	t.ExportType = new.ExportType
	and t.StoreId = new.StoreId
WHEN MATCHED THEN UPDATE SET 
	RowVer = new.RowVer
	,ExpTmsp = new.ExpTmsp
WHEN NOT MATCHED THEN
  INSERT (ExportType, StoreId, RowVer, ExpTmsp)
  VALUES (ExportType, StoreId, RowVer, ExpTmsp); 
";
            _cn.Execute(sql, new {p1=e.ExportType,p2=e.StoreId,p3=e.RowVer,p4=e.ExpTmsp }, transaction: tx);
        }

        public System.Collections.Generic.List<ChainExport> Where(string where, object whereParams = null, SqlTransaction tx = null)
        {
            var sql = "select * from ChainExport where" + where;
            var list = _cn.Query<ChainExport>(sql, whereParams, transaction: tx).ToList();
            return list;
        }

    }
}
