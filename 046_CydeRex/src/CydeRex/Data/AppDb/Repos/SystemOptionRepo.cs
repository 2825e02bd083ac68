/*
 * Reads and writes s3_system_option rows, one per option_name, each holding a value and a
 * category, through Dapper with an optional caller transaction.
 */
using CydeRex.Data.AppDb;
using System.Data.SqlClient;
using System.Linq;
using Dapper;

namespace CydeRex.Data.AppDb.Repos
{
    public class SystemOptionRepo
    {
        AppDb _db;
        SqlConnection _cn;
        public SystemOptionRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }

        public SystemOption Get(string option_name, SqlTransaction tx = null)
        {
            // Gives null for an unknown name; a name stored twice throws.
            return _cn.Query<SystemOption>("select * from s3_system_option where option_name=@p1", new {
    p1=option_name,
}
, tx).SingleOrDefault();
        }
        public void Insert(SystemOption e, SqlTransaction tx = null)
        {
            _cn.Execute(@"insert into s3_system_option (
	option_name
	,option_value
	,option_category
) values (
	@p1
	,@p2
	,@p3
)", new  {
 p1=e.option_name,
 p2=e.option_value,
 p3=e.option_category,
}
, tx);
        }
        public void Update(SystemOption e, SqlTransaction tx = null)
        {
            // option_name is the key, so only the value and category change, and an unknown name
            // updates nothing.
            _cn.Execute(@"update s3_system_option  set
	option_value=@p2
	,option_category=@p3
where
	option_name=@p1", new  {
 p1=e.option_name,
 p2=e.option_value,
 p3=e.option_category,
}
, tx);
        }
    }
}
