using System.Data.SqlClient;
using CydeRex.Shared.Dal.DatabaseSpecific;

namespace CydeRex.Store.Biz
{
    /// <summary>
    /// Connection factory of the store business layer. The store services and the store programs ask it
    /// for their adapters and connections; both come from the shared factory and its connections.xml profile.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// The data warehouse service's address, from the shared settings.
        /// </summary>
        public static string GetDataWarehouseUrl()
        {
            return CydeRex.Settings.Shared.DataWarehouseUrl;
        }
        /// <summary>
        /// Create a new LLBLGen DataAccessAdapter, open, for the connection type passed in.
        /// </summary>
        /// <param name="connectionType"></param>
        /// <returns></returns>
        public static DataAccessAdapter NewAdapter(ConnectionType connectionType)
        {
            return CydeRex.Shared.Biz.Utils.NewAdapter(connectionType);
        }

        /// <summary>
        /// Create a new open Dapper connection for the connection type passed in.
        /// </summary>
        /// <param name="connectionType"></param>
        /// <returns></returns>
        public static SqlConnection NewConnection(ConnectionType connectionType)
        {
            return CydeRex.Shared.Biz.Utils.NewConnection(connectionType);
        }

        /// <summary>
        /// Create a new open Dapper connection to the store database.
        /// </summary>
        public static SqlConnection NewConnection()
        {
            return NewConnection(ConnectionType.Store);
        }
    }
}
