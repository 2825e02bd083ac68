namespace CydeRex.Shared.Biz.Repositories
{
	#region Using Directives
	
		using System.Data.SqlClient;
		using WELVANIX.Data;
	using System.Data;
		using CydeRex.Shared.Dal;
		using CydeRex.Shared.Dal.DatabaseSpecific;
		using CydeRex.Shared.Dal.EntityClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	#endregion

	/// <summary>
	/// Helper class for common DealType related DB queries
	/// </summary>
	public class DealTypeRepository : ISharedDealTypeRepository
	{
		public ConnectionType ConnectionType { get; set; }

		/// <summary>
		/// Defaults to the Shared connection; use the other constructor to read the same table
		/// from a different database.
		/// </summary>
		public DealTypeRepository()
		{
			this.ConnectionType = ConnectionType.Shared;
		}
		
		public DealTypeRepository(ConnectionType connectionType)
		{
			this.ConnectionType = connectionType;
		}
		
		/// <summary>
		/// Fetches the DealType table.
		/// </summary>
		/// <returns>DataTable containing the query's results</returns>
		public DataTable FindAll()
		{
			// The connection is disposed on return, after the DataTable is fully filled, so the
			// caller never holds an open connection.
			using(SqlConnection cn = Utils.NewConnection(this.ConnectionType))
			{
				string sql = "SELECT * FROM DealType";

				DataTable data = SqlHelper.ExecuteDataTable(cn, CommandType.Text, sql);

				return data;
			}
		}
	}
}
