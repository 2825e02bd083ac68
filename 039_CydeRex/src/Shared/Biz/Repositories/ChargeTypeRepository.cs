/*
 * Reads the whole ChargeType table into a DataTable over a connection chosen by ConnectionType,
 * which is Hq when the parameterless constructor is used.
 */
using System.Data;
using System.Data.SqlClient;
using WELVANIX.Data;


namespace CydeRex.Shared.Biz.Repositories
{
	public class ChargeTypeRepository : ISharedChargeTypeRepository
	{
		public ConnectionType ConnectionType { get; set; }

		public ChargeTypeRepository()
		{
			ConnectionType = ConnectionType.Hq;
		}

		public ChargeTypeRepository(ConnectionType connectionType)
		{
			ConnectionType = connectionType;
		}

		public DataTable FindAll()
		{
			using (var myConnection = Utils.NewConnection(ConnectionType))
			{
				string myQry = "SELECT * FROM ChargeType";
				return SqlHelper.ExecuteDataTable(myConnection, CommandType.Text, myQry);
			}
		}
	}
}
