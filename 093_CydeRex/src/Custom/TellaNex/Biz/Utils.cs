/*
 * Builds LLBLGen DataAccessAdapter and SqlConnection objects from connection strings in the
 * WELVANIX connection profile, appending an application name to each string first. Every adapter
 * factory follows the same sequence: build the string, construct the adapter with catalog names
 * cleared and the database name parsed from that string, keep the connection open, open it, then
 * set a 300-second command timeout. The ConnectionType overloads resolve their profile entry
 * through GetDataConnection. The caller owns each returned object and must close or dispose it.
 */
using System.Data.SqlClient;
using WELVANIX.Data;
using CydeRex.TellaNex.Dal.DatabaseSpecific;

namespace CydeRex.Custom.TellaNex.Biz
{
    public class Utils
    {
        /// <summary>
        /// The private constructor stops instantiation, since every member is static.
        /// </summary>
        private Utils()
        {

        }

        public static DataAccessAdapter NewAdapter()
        {
            string connectString = ConnectionManager.AppendAppNameToConnectString(WELVANIX.Data.DataController.DefaultConnection.ConnectString);
            // The constructor's keep-open argument is false, but KeepConnectionOpen is set to true
            // just below, so the adapter still ends up holding one open connection.
            var adapter = new DataAccessAdapter(connectString, false,
                SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.Clear, SqlHelper.ParseDatabaseFromConnectString(connectString));

            // Setting keep-open before OpenConnection keeps the connection open across adapter
            // calls until the adapter is closed or disposed.
            adapter.KeepConnectionOpen =true;
            adapter.OpenConnection();
            adapter.CommandTimeOut = 300;
            return adapter;
        }

        public static DataAccessAdapter NewAdapter(string connectString)
        {
            string cs = ConnectionManager.AppendAppNameToConnectString(connectString);
            var adapter = new DataAccessAdapter(cs, false, SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.Clear,
                SqlHelper.ParseDatabaseFromConnectString(cs));

	        adapter.KeepConnectionOpen = true;
	        adapter.OpenConnection();
	        adapter.CommandTimeOut = 300;
	        return adapter;
        }

	    public static SqlConnection NewConnection()
	    {
	        string connectString = ConnectionManager.AppendAppNameToConnectString(WELVANIX.Data.DataController.DefaultConnection.ConnectString);
	        // The returned connection is not opened; the caller must call Open.
	        return new SqlConnection(connectString);
	    }

	    public static SqlConnection NewConnection(string name)
	    {
	        // The name must match a key in the profile's Connections collection.
	        DataConnection dataConnection = DataController.ConnectionProfile.Connections[name];
	        string connectString = ConnectionManager.AppendAppNameToConnectString(dataConnection.ConnectString);
	        return new SqlConnection(connectString);
	    }

        /// <summary>
        /// Maps a ConnectionType to a profile entry. Shared depends on the licensed store type: POS
        /// and Prem map to "Store", and ChainHq maps to "Hq". Any other store type or connection
        /// type leaves conn null, which is returned as is.
        /// </summary>
        private static DataConnection GetDataConnection(CydeRex.ConnectionType connType){
    
            DataConnection conn = null;
              switch (connType)
            {
                case CydeRex.ConnectionType.Shared:
                      if (CydeRex.Settings.Licensing.StoreType == CydeRex.StoreType.POS)
                        conn = DataController.ConnectionProfile.Connections["Store"];
                      if (CydeRex.Settings.Licensing.StoreType == CydeRex.StoreType.Prem)
                        conn = DataController.ConnectionProfile.Connections["Store"];
                      if (CydeRex.Settings.Licensing.StoreType == CydeRex.StoreType.ChainHq)
                        conn = DataController.ConnectionProfile.Connections["Hq"];
                    break;
                case CydeRex.ConnectionType.Store:
                        conn = DataController.ConnectionProfile.Connections["Store"];
                    break;
                case CydeRex.ConnectionType.Dw:
                         conn = DataController.ConnectionProfile.Connections["Dw"];
                    break;
            }

            return conn;
        }


        public static DataAccessAdapter NewAdapter(CydeRex.ConnectionType connectionType)
        {
            DataConnection conn = GetDataConnection(connectionType);
            
            // If GetDataConnection returned null, reading ConnectString here throws
            // NullReferenceException.
            string connectString = ConnectionManager.AppendAppNameToConnectString(conn.ConnectString);
            var adapter = new DataAccessAdapter(connectString, false,
                SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.Clear, SqlHelper.ParseDatabaseFromConnectString(connectString));

            adapter.KeepConnectionOpen = true;
            adapter.OpenConnection();
            adapter.CommandTimeOut = 300;
            return adapter;
        }

        public static SqlConnection NewConnection(CydeRex.ConnectionType connType)
        {
            DataConnection conn = GetDataConnection(connType);
            string connectString = ConnectionManager.AppendAppNameToConnectString(conn.ConnectString);
            SqlConnection con = new SqlConnection(connectString);
            // Unlike the other NewConnection overloads, this one returns the connection already
            // open.
            con.Open();
            return con;

        }

       
    }


    
}
