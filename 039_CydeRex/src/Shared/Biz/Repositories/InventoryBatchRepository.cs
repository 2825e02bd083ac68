/*
 * Looks up batch types and batch descriptions and decides whether a description may be deleted.
 * Lookups return DataTables or single LLBLGen entities fetched by key from the database named by
 * ConnectionType. The delete check also queries the Host database, so it needs both connections to
 * be reachable.
 */
namespace CydeRex.Shared.Biz.Repositories
{
	#region Using Directives
	
	using System.Data;
	using System.Data.SqlClient;
		using WELVANIX.Data;
	using CydeRex.Shared.Dal;
		using CydeRex.Shared.Dal.DatabaseSpecific;
		using CydeRex.Shared.Dal.EntityClasses;

	#endregion

	/// <summary>
	/// Helper class for common Inventory Batch related DB queries
	/// </summary>
	public class InventoryBatchRepository : ISharedInventoryBatchRepository
	{
		public ConnectionType ConnectionType { get; set; }

		public InventoryBatchRepository(ConnectionType connectionType)
		{
			this.ConnectionType = connectionType;
		}

		public DataTable GetBatchTypeMaster()
		{
			using (SqlConnection cn = Utils.NewConnection(this.ConnectionType))
			{
				string sql = "SELECT BatchType, ShortDescription FROM BatchTypeMaster";
				DataTable dt = SqlHelper.ExecuteDataTable(cn, CommandType.Text, sql);
				return dt;
			}
		}
		public DataTable GetInventoryBatchShortDescriptions(bool includeNoneRow)
		{
			using (SqlConnection cn = Utils.NewConnection(this.ConnectionType))
			{
				string sql = string.Empty;
				// UNION also removes duplicate descriptions and gives no guaranteed row order, so
				// '(None)' is not sure to come first.
				if (includeNoneRow)
					sql = "SELECT '(None)' AS ShortDescription UNION SELECT ShortDescription FROM BatchDescriptionMaster";
				else					
					sql = "SELECT ShortDescription FROM BatchDescriptionMaster";

				DataTable dt = SqlHelper.ExecuteDataTable(cn, CommandType.Text, sql);
				return dt;
			}
		}
		public DataTable GetAllFromBatchDescriptionMaster()
		{
			using (SqlConnection cn = Utils.NewConnection(this.ConnectionType))
			{
				string sql = "SELECT * FROM BatchDescriptionMaster";
				DataTable dt = SqlHelper.ExecuteDataTable(cn, CommandType.Text, sql);
				return dt;
			}
		}
		public BatchDescriptionMasterEntity GetBatchDescriptionMasterByBatchTypeShortDescription(string batchType, string shortDescription)
		{
			using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
			{
				// The entity is keyed on both values together; if no row has that pair, the fetch
				// leaves it unfilled.
				BatchDescriptionMasterEntity entity = new BatchDescriptionMasterEntity(batchType, shortDescription);
				da.FetchEntity(entity);
				return entity;
			}
		}
		public BatchTypeMasterEntity GetBatchTypeMasterByBatchType(string batchType)
		{
			using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
			{
				BatchTypeMasterEntity entity = new BatchTypeMasterEntity(batchType);
				da.FetchEntity(entity);
				return entity;
			}
		}

		/// <summary>
		/// Returns true only when no Batch row uses this type and description pair, neither in this
		/// repository's database nor in the Host database.
		/// </summary>
		public bool IsOKToDeleteBatchDescriptionMaster(string batchType, string shortDescription)
		{
			string sql = @"SELECT 1 FROM Batch WHERE BatchType = @batchType AND ShortDescription = @shortDescription";

			SqlParameter[] p = new SqlParameter[2];
			p[0] = new SqlParameter("@batchType", batchType);
			p[1] = new SqlParameter("@shortDescription", shortDescription);
			
			DataTable dt;
			using (SqlConnection cn = Utils.NewConnection(this.ConnectionType))
			{
				dt = SqlHelper.ExecuteDataTable(cn, CommandType.Text, sql, p);
			}
			// Any matching row ends the check here, so the Host query runs only when the first
			// database has no use of the pair.
			if (dt.Rows.Count > 0)
				return false;

			// Uses ConnectionType.Host whatever this instance's ConnectionType is.
			using (SqlConnection cnHost = Utils.NewConnection(ConnectionType.Host))
			{
				dt = SqlHelper.ExecuteDataTable(cnHost, CommandType.Text, sql, p);
			}
			if (dt.Rows.Count > 0)
				return false;

			return true;
		}
	}
}
