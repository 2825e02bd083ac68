/*
 * Hands out increasing integers for each key type, stored in the s3KeySequence table.
 */
using Dapper;
using System.Data.SqlClient;
using System.Transactions;

namespace CydeRex.Data.AppDb.Repos
{
	public class KeySequenceRepo
	{
		private AppDb _db;
		private SqlConnection _cn;
		
		public KeySequenceRepo(SqlConnection cn, AppDb db)
		{
			_db = db;
			_cn = cn;
		}

		public int GetNext(string keyType, SqlTransaction tx = null)
		{
		    // Returns the stored NextNumber and saves that value plus one. A key type seen for the
		    // first time returns 1 and stores 2, so three calls for a new type give 1, 2, 3.
		    string sql = @"DECLARE @num INT
SELECT @num = NextNumber FROM s3KeySequence WHERE KeyType=@p1

IF @num IS NULL BEGIN
   INSERT INTO s3KeySequence(KeyType, NextNumber) VALUES (@p1, 2)
   SET @num = 1
END ELSE BEGIN
   UPDATE s3KeySequence SET NextNumber = @num+1 WHERE KeyType = @p1
END
select @num";
            return _cn.ExecuteScalar<int>(sql, new { p1 = keyType }, tx);
		}
		
	}

}
