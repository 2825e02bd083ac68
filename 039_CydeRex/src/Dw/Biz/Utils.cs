using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.SqlClient;
using WELVANIX.Data;

namespace CydeRex.Dw.Biz
{
    /// <summary>
    /// All adapters and connections are handed back already open with a 300 second timeout, and the
    /// caller must dispose them.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Gets the data connection.
        /// </summary>
        /// <param name="connectionType">Type of the connection.</param>
        /// <returns></returns>
        private static DataConnection GetDataConnection(ConnectionType connectionType)
        {
            DataConnection dataConnection = null;
            switch (connectionType)
            {
                case ConnectionType.Config:
                    // For Config, the connection used is the first required connection name.
                    string connectionName = ConnectionManager.RequiredConnectionNames[0];
                    dataConnection = DataController.ConnectionProfile.Connections[connectionName];
                    break;
                case ConnectionType.Store:
                    dataConnection = DataController.ConnectionProfile.Connections["Store"];
                    break;
                case ConnectionType.Dw:
                    dataConnection = DataController.ConnectionProfile.Connections["Dw"];
                    break;
                case ConnectionType.Hq:
                    dataConnection = DataController.ConnectionProfile.Connections["Hq"];
                    break;
                default:
                    // This is reached by a ConnectionType value that has no case above.
                    throw new InvalidOperationException(string.Format("Invalid ConnectionType '{0}'", connectionType.ToString()));
            }
            return dataConnection;
        }
        #region NewAdapter - DataAccessAdapter
        /// <summary>
        /// Gets a new system adapter.
        /// </summary>
        /// <returns></returns>
        public static Dal.DatabaseSpecific.DataAccessAdapter NewAdapter()
        {
            ConnectionType connType = ConnectionType.Dw;
            return NewAdapter(connType);
        }

        /// <summary>
        /// Gets the adapter.
        /// </summary>
        /// <param name="connectionType">Type of the connection.</param>
        /// <returns></returns>
        public static Dal.DatabaseSpecific.DataAccessAdapter NewAdapter(ConnectionType connectionType)
        {
            DataConnection dataConnection = GetDataConnection(connectionType);
            // The application name is appended so the session shows up under this app on the
            // server.
            string connString = ConnectionManager.AppendAppNameToConnectString(dataConnection.ConnectString);
            // ForceName uses the catalog parsed from the connection string, so the same generated
            // Dal can run against different databases.
            Dal.DatabaseSpecific.DataAccessAdapter adapter = new Dal.DatabaseSpecific.DataAccessAdapter(connString, false, CatalogNameUsage.ForceName, SqlHelper.ParseDatabaseFromConnectString(connString));
            // The connection stays open across all calls on this adapter until it is disposed.
            adapter.KeepConnectionOpen = true;
            adapter.OpenConnection();
            adapter.CommandTimeOut = 300;
            return adapter;
        }

        /// <summary>
        /// Gets the adapter.
        /// </summary>
        /// <param name="connectionType">Type of the connection.</param>
        /// <param name="appNamePrefix">The app name prefix.</param>
        /// <returns></returns>
        public static Dal.DatabaseSpecific.DataAccessAdapter NewAdapter(ConnectionType connectionType, string appNamePrefix)
        {
            DataConnection dataConnection = GetDataConnection(connectionType);
            string connString = AppendPrefixToConnectString(ConnectionManager.AppendAppNameToConnectString(dataConnection.ConnectString), appNamePrefix);
            Dal.DatabaseSpecific.DataAccessAdapter adapter = new Dal.DatabaseSpecific.DataAccessAdapter(connString, false, CatalogNameUsage.ForceName, SqlHelper.ParseDatabaseFromConnectString(connString));
            adapter.KeepConnectionOpen = true;
            adapter.OpenConnection();
            adapter.CommandTimeOut = 300;
            return adapter;
        }
        #endregion //NewAdapter - DataAccessAdapter

        #region NewConnection - SqlConnection
        /// <summary>
        /// Factories the connection.
        /// </summary>
        /// <returns>Returns a System adapter database connection.</returns>
        public static SqlConnection NewConnection()
        {
            ConnectionType connType = ConnectionType.Dw;
            return NewConnection(connType);
        }

        /// <summary>
        /// Factories the connection.
        /// </summary>
        /// <returns>
        /// Returns a connection by connection type.
        /// </returns>
        /// <exception cref="InvalidOperationException">Thrown when there does not exist a connection for the connection type.</exception>
        public static SqlConnection NewConnection(ConnectionType connectionType)
        {
            // These are process-wide Dapper settings, reapplied on every call. Strings are sent as
            // varchar (AnsiString), which matches the varchar columns and avoids nvarchar
            // conversions on lookups.
            global::Dapper.SqlMapper.AddTypeMap(typeof(string), System.Data.DbType.AnsiString);
            global::Dapper.SqlMapper.Settings.CommandTimeout=300;
            DataConnection dataConnection = GetDataConnection(connectionType);
            string connString = ConnectionManager.AppendAppNameToConnectString(dataConnection.ConnectString);
            SqlConnection conn = new SqlConnection(connString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Factories the connection.
        /// </summary>
        /// <param name="connectionType">Type of the connection.</param>
        /// <param name="appNamePrefix">The app name prefix.</param>
        /// <returns></returns>
        public static SqlConnection NewConnection(ConnectionType connectionType, string appNamePrefix)
        {
            global::Dapper.SqlMapper.AddTypeMap(typeof(string), System.Data.DbType.AnsiString);
            global::Dapper.SqlMapper.Settings.CommandTimeout=300;
            DataConnection dataConnection = GetDataConnection(connectionType);
            string connString = AppendPrefixToConnectString(ConnectionManager.AppendAppNameToConnectString(dataConnection.ConnectString), appNamePrefix);
            SqlConnection conn = new SqlConnection(connString);
            conn.Open();
            return conn;
        }
        #endregion //NewConnection - SqlConnection

        /// <summary>
        /// Appends the prefix to the connect string
        /// </summary>
        /// <param name="dbcs">The dbcs.</param>
        /// <param name="prefix">The prefix.</param>
        /// <returns>An App Name replaced with a supplied application prefix</returns>
        private static string AppendPrefixToConnectString(string dbcs, string prefix)
        {
            SqlConnectionStringBuilder cb = new SqlConnectionStringBuilder(dbcs);
            // The prefix goes in front of the existing name. Example: prefix "Job" and name "App"
            // give "[Job]App".
            cb.ApplicationName = string.Format("[{0}]{1}", prefix, cb.ApplicationName);
            // The builder writes the key as "Initial Catalog". It is renamed to "Database" here,
            // on the assumption that ParseDatabaseFromConnectString and the adapter setup expect
            // that key.
            return cb.ConnectionString.Replace("Initial Catalog", "Database");
        }
    }
}
