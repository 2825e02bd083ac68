using System.Data.SqlClient;
using System.Security.Principal;
using WELVANIX.Data;
using WELVANIX.Framework;
using Dapper;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using SD.LLBLGen.Pro.DQE.SqlServer;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Dal.EntityClasses;
using System.Collections.Generic;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// Generic utilities that are not at all store specific.  This primarly just serves as an easy-to use connection management factory.
    /// </summary>
    public class Utils
    {
        private Utils() { }

        /// <summary>
        /// Creates a data connection object based on the connection type passed in
        /// </summary>
        /// <param name="connectionType"></param>
        /// <returns></returns>
        private static DataConnection GetDataConnection(ConnectionType connectionType)
        {
            DataConnection dataConnection = null;

            // Shared resolves by licence type; Store, Dw and Hq always use that named connection.
            // CydeRex, the application database as ChangeStoreId names it, Operational, as
            // AcePosUpdate names it, and the names the importers give it resolve as Shared; Host,
            // the host database as the inventory batches name it, as Hq.
            switch (connectionType)
            {
                case ConnectionType.Shared:
                case ConnectionType.CydeRex:
                case ConnectionType.Operational:
                case ConnectionType.Import:
                case ConnectionType.Server:
                case ConnectionType.SqlServer:
                case ConnectionType.WebRead:
                case ConnectionType.Writable:
                    // If the licence type is neither store kind nor Hq, the name stays empty and
                    // the lookup uses an empty key.
                    string connectionName = string.Empty;
                    switch (Settings.Licensing.StoreType)
                    {
                        case StoreType.StandAloneStore:
                        case StoreType.ChainStore:
                            connectionName = "Store";
                            break;
                        case StoreType.ChainHq:
                            connectionName = "Hq";
                            break;

                    }
                    dataConnection = DataController.ConnectionProfile.Connections[connectionName];
                    break;
                case ConnectionType.Store:
                    dataConnection = DataController.ConnectionProfile.Connections["Store"];
                    break;
                case ConnectionType.Dw:
                    dataConnection = DataController.ConnectionProfile.Connections["Dw"];
                    break;
                case ConnectionType.Hq:
                case ConnectionType.Host:
                    dataConnection = DataController.ConnectionProfile.Connections["Hq"];
                    break;
                default:
                    // Any connection type not listed here is rejected.
                    throw new System.InvalidOperationException(string.Format("Invalid ConnectionType '{0}'", connectionType.ToString()));
            }
            return dataConnection;
        }

        /// <summary>
        /// Create a new LLBLGen DataAccessAdapter from the connection information in connections.xml.  Supports based database type.
        /// </summary>
        /// <param name="connectionType"></param>
        /// <returns></returns>
        public static DataAccessAdapter NewAdapter(ConnectionType connectionType)
        {
            // Compatibility level is set globally each time before the adapter is built.
            DataAccessAdapter.SetSqlServerCompatibilityLevel(SqlServerCompatibilityLevel.SqlServer2005);
            DataConnection dataConnection = GetDataConnection(connectionType);
            string fullConnectionString = ConnectionManager.AppendAppNameToConnectString(dataConnection.ConnectString);
            // The catalog name is forced to the database parsed from the connection string.
            DataAccessAdapter dap = new DataAccessAdapter(fullConnectionString, false, CatalogNameUsage.ForceName, SqlHelper.ParseDatabaseFromConnectString(fullConnectionString));
            // The connection stays open for the adapter's lifetime, so callers must dispose the
            // adapter to close it.
            dap.KeepConnectionOpen = true;
            dap.OpenConnection();
            //Some procs run for over a minute on stores with a large volume, so the command timeout is increased.
            dap.CommandTimeOut = 300; //5 minute timeouts...
            return dap;
        }

        /// <summary>
        /// Create a new LLBLGen DataAccessAdapder from the connection information in connections.xml.  Supports based database type as well.
        /// </summary>
        /// <param name="connectionType"></param>
        /// <param name="appNamePrefix">a prefix to append to the app name by default from the .exe being ran from.  Helps for differentiating manual queries in profiler for debugging.</param>
        /// <returns></returns>
        public static DataAccessAdapter NewAdapter(ConnectionType connectionType, string appNamePrefix)
        {
            DataAccessAdapter.SetSqlServerCompatibilityLevel(SqlServerCompatibilityLevel.SqlServer2005);
            DataConnection dataConnection = GetDataConnection(connectionType);
            // The prefix goes onto the app name after the normal app name is appended.
            string fullConnectionString = AppendPrefixToConnectString(ConnectionManager.AppendAppNameToConnectString(dataConnection.ConnectString), appNamePrefix);
            DataAccessAdapter dap = new DataAccessAdapter(fullConnectionString, false, CatalogNameUsage.ForceName, SqlHelper.ParseDatabaseFromConnectString(fullConnectionString));
            dap.KeepConnectionOpen = true;
            dap.OpenConnection();
            //Some procs run for over a minute on stores with a large volume, so the command timeout is increased.
            dap.CommandTimeOut = 300; //5 minute timeouts...
            return dap;
        }

        /// <summary>
        /// A Dapper connection to this instance's own database (ConnectionType.Shared: the store's, or HQ's at HQ).
        /// </summary>
        public static SqlConnection NewConnection()
        {
            return NewConnection(ConnectionType.Shared);
        }

        /// <summary>
        /// A Dapper connection, a Dapper helpe ractually, uses the connections.xml to get the connection string for Dapper routines to use.
        /// </summary>
        /// <param name="connectionType"></param>
        /// <returns></returns>
        public static SqlConnection NewConnection(ConnectionType connectionType)
        {
            //Experimental way to force Dapper to use no unicode, etc.  This matches what LLBL does for composite-where clauses wit hstring values properties mapped.  Mainly to make test results look consistent and arguably would be more correct this way.
            Dapper.SqlMapper.AddTypeMap(typeof(string), System.Data.DbType.AnsiString);
            //Same as the adapter: default command timeout is upped to 5 minutes.
            Dapper.SqlMapper.Settings.CommandTimeout = 300;
            DataConnection dataConnection = GetDataConnection(connectionType);
            string fullConnectionString = ConnectionManager.AppendAppNameToConnectString(dataConnection.ConnectString);
            SqlConnection dap = new SqlConnection(fullConnectionString);
            // Returned open; the caller owns it and must dispose it.
            dap.Open();
            return dap;
        }

        /// <summary>
        /// A Dapper connection, a Dapper helpe ractually, uses the connections.xml to get the connection string for Dapper routines to use.  An extra prefix can be added to the connection string app name if so desired.  Really useful for more debugging (like in the profiler.)  Or to specifically call databases manually in production sometimes that have their query out automatically and identify them easier in profiler. 
        /// </summary>
        /// <param name="connectionType"></param>
        /// <param name="appNamePrefix">optional prefix to add to the connection string</param>
        /// <returns></returns>
        public static SqlConnection NewConnection(ConnectionType connectionType, string appNamePrefix)
        {
            //Experimental way to force Dapper to use no unicode, etc.  This matches what LLBL does for composite-where clauses wit hstring values properties mapped.  Might be more accurate to populate the entity values with unicode sometimes, but this way appears to be working
            Dapper.SqlMapper.AddTypeMap(typeof(string), System.Data.DbType.AnsiString);
            //Same as the adapter: default command timeout is upped to 5 minutes.
            Dapper.SqlMapper.Settings.CommandTimeout = 300;
            DataConnection dataConnection = GetDataConnection(connectionType);
            //Sets the app name a bit differently so these queries can be identified more easily in profiler, etc.
            string fullConnectionString = null;
            // An empty or null prefix falls back to the plain app name.
            if (!string.IsNullOrEmpty(appNamePrefix))
            {
                fullConnectionString = AppendPrefixToConnectString(ConnectionManager.AppendAppNameToConnectString(dataConnection.ConnectString), appNamePrefix);
            }
            else
            {
                fullConnectionString = ConnectionManager.AppendAppNameToConnectString(dataConnection.ConnectString);
            }
            SqlConnection dap = new SqlConnection(fullConnectionString);
            dap.Open();
            return dap;
        }

        /// <summary>
        /// Prefixes the connect string's app name with the prefix in []'s.  This is mainly used for the ability to easily identify what queries are running in profiler when debugging, etc.
        /// </summary>
        /// <param name="dbcs"></param>
        /// <param name="prefix"></param>
        /// <returns></returns>
        private static string AppendPrefixToConnectString(string dbcs, string prefix)
        {
            SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder(dbcs);
            // Example: prefix "Test" and app name "Pos" give "[Test]Pos".
            sqlBuilder.ApplicationName = string.Format("[{0}]{1}", prefix, sqlBuilder.ApplicationName);

            //Dapper hack- LLBL uses Database, Dapper uses Initial Catalog...
            return sqlBuilder.ConnectionString.Replace("Initial Catalog", "Database");
        }

        /// <summary>
        /// Take out of batch find "out" those not in batch again so to speak.  Reverts a product back to the way it should be while in the middle of a batch that is being deleted.
        /// </summary>
        /// <param name="upcCodes"></param>
        /// <param name="auditSource"></param>
        /// <param name="db"></param>
        /// <param name="batchId"></param>
        public static void RevertDiscountableFlagForDeletedBatch(List<string> upcCodes, string auditSource, AppDb db, int batchId)
        {
            var modifier = new ProductService();
            var batchService = new ProductBatchService();

            foreach (var upc in upcCodes)
            {
                // Defaults to re-enabling the flag when no batch link exists for this upc.
                bool enableDty = true;

                //Get the batch link for this upc and store so we know whether the discountable flag should be re-enabled.
                ProductBatchDetailStore linkBatchDetailStore = db.ProductBatchDetailStore.Get(batchId, Settings.Shared.StoreNumber, upc);
                if (linkBatchDetailStore != null)
                {
                    enableDty = linkBatchDetailStore.EnableDiscountableAtBatchEnd;
                }

                //Skip actual Dty adjustment for upcs that are in another batch for the store
                if (batchService.CheckActiveControlDiscountableBatchExists(upc))
                {
                    if (linkBatchDetailStore != null)
                    {
                        db.ProductBatchDetailStore.Delete(linkBatchDetailStore);
                    }
                    continue;
                }

                //Revert dty value back for existing register items and DSCI / not discontinued items - delete will handle the rest.  Only revert the value if the enable flag was marked to do so, obviously.
                if (enableDty)
                {
                    Register4680Entity r4680 = modifier.GetRegister4680Entity(upc, Settings.Shared.StoreNumber);
                    // Only an existing register record that is currently non-discountable is
                    // saved, so untouched rows cause no writes.
                    if (r4680.IsNew == false && r4680.Discountable == false)
                    {
                        r4680.Discountable = true;
                        // The audit source is stamped before saving so the change is attributed.
                        r4680.AuditSource = auditSource;
                        modifier.SaveEntity(r4680);
                    }
                }

                //Finally, delete the batch link.
                if (linkBatchDetailStore != null)
                {
                    db.ProductBatchDetailStore.Delete(linkBatchDetailStore);
                }
            }
        }
    }
}
