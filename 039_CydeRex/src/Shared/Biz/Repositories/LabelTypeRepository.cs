/*
 * Returns the label type codes and descriptions from the LabelType table, read from the database
 * selected by ConnectionType, which falls back to the Shared connection when none is given.
 */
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
	/// Helper class for common LabelType related DB queries
	/// </summary>
	public class LabelTypeRepository : ISharedLabelTypeRepository
	{
		private ConnectionType _connectionType;
		public ConnectionType ConnectionType { get {return _connectionType;} set {_connectionType = value;} }

		public LabelTypeRepository()
		{
			// Defaults to the Shared connection, like DealTypeRepository.
			this.ConnectionType = ConnectionType.Shared;
		}
		/// <summary>
		/// Sets the backing field directly, which has the same result as assigning through the
		/// property.
		/// </summary>
		public LabelTypeRepository(ConnectionType context)
		{
			_connectionType = context;
		}

		public DataTable GetAll()
		{
			// The connection is disposed when the block ends, after the DataTable has been filled.
			using(SqlConnection cn = Utils.NewConnection(this.ConnectionType))
			{
				string sql = "SELECT LabelType, LabelDescription FROM LabelType";

				DataTable data = SqlHelper.ExecuteDataTable(cn, CommandType.Text, sql);

				return data;
			}
		}
	}
}
