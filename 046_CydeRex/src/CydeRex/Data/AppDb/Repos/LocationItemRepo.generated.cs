/*
 * Reads and writes location_item rows, which link a location_key to a upc with a sequence number
 * seq and a StoreId. GetNextSeq computes the next seq for a location, which a caller can put on
 * the entity before calling Insert.
 */
#nullable enable annotations
using Dapper;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace CydeRex.Data.AppDb.Repos
{
    public class LocationItemRepo
    {
        private AppDb _db;
        private SqlConnection _cn;

        public LocationItemRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }        
        
        public void Delete(LocationItem e, SqlTransaction? tx = null)
        {
            // A row is identified by the pair of location_key and upc.
            _db.Cn.ExecuteScalar(@"delete from location_item where location_key=@p1 and upc=@p2", new { p1=e.LocationKey, p2=e.Upc }, transaction: tx);
        }
        
        public int GetNextSeq(int locationKey, SqlTransaction? tx = null)
        {
            // isnull turns the empty case into 0. A location with no rows yields 0 + 1 = 1, and
            // one whose highest seq is 4 yields 5.
            var query = @"select isnull(max(seq),0) seq from location_item where location_key=@p1";
            var seq = _cn.ExecuteScalar<int>(query, new { p1=locationKey }, transaction: tx);
            return seq + 1;
        }
        
        public void Insert(LocationItem e, SqlTransaction? tx = null)
        {
            // seq is stored exactly as e.Seq; nothing here computes it.
            _db.Cn.Execute(@"insert into location_item (
	location_key
	,upc
	,seq
	,StoreId
) values (
	@p1
	,@p2
	,@p3
	,@p4
)", new { p1=e.LocationKey, p2=e.Upc, p3=e.Seq, p4=e.StoreId }, transaction: tx);
        }
        
        public List<LocationItem> Where(string where, object? whereParams=null, SqlTransaction? tx = null)
        {
            // The snake_case columns are aliased to the property names so Dapper can map them. The
            // where text is appended as it is and must be a complete condition.
            return _cn.Query<LocationItem>(@"select
	location_key as LocationKey
	,upc as Upc
	,seq as Seq
	,StoreId
from
	location_item
where
	" + where, whereParams, tx).ToList();
        }
    }
}
