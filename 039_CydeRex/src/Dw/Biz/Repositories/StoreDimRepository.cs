/*
 * Reads store_dim from the database chosen by ConnectionType, with each call opening and disposing
 * its own adapter or connection. Callers can get one store as an entity fetched by key, or get
 * DataTables holding either every store or just the rows whose store_key matches.
 */
using WELVANIX.Data;
using CydeRex.Dw.Dal.DatabaseSpecific;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.HelperClasses;
using System.Data;
using System.Data.SqlClient;
using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;

namespace CydeRex.Dw.Biz.Repositories
{
	/// <summary>
	/// Reads store dimension rows as an entity or as DataTables; the default connection is
	/// Dw.
	/// </summary>
	public class StoreDimRepository : IStoreDimRepository
	{
		public ConnectionType ConnectionType { get; set; }

		public StoreDimRepository()
		{
			ConnectionType = ConnectionType.Dw;
		}

		public StoreDimRepository(ConnectionType connectionType)
		{
			ConnectionType = connectionType;
		}

		/// <summary>
		/// The entity is returned whether or not a store with this key exists.
		/// </summary>
		public StoreDimEntity GetEntityBy(short storeKey)
		{
			using (var adapter = Utils.NewAdapter(ConnectionType))
			{
				var entity = new StoreDimEntity(storeKey);
				adapter.FetchEntity(entity);
				return entity;
			}
		}

		public DataTable GetAll()
		{
			using (var conn = Utils.NewConnection(ConnectionType))
			{
				// SELECT * returns every column of store_dim, so the DataTable's columns follow
				// the table's current definition.
				var sql = "SELECT * FROM store_dim";
				var dt = SqlHelper.ExecuteDataTable(conn, System.Data.CommandType.Text, sql);
				return dt;
			}
		}

		public DataTable GetBy(short storeKey)
		{
			using (var conn = Utils.NewConnection(ConnectionType))
			{
				var sql = "SELECT * FROM store_dim WHERE store_key = @storeKey";
				// The key travels as a SQL parameter rather than being spliced into the text.
				var dt = SqlHelper.ExecuteDataTable(conn, System.Data.CommandType.Text, sql,
					new SqlParameter("@storeKey", storeKey));
				return dt;
			}
		}
	}
}
