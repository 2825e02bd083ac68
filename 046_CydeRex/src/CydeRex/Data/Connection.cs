/*
 * Holds a named pair of SQL Server connection strings, one for the application database and one
 * for the data warehouse. It derives server and catalog names from them and opens connections
 * tagged with an application name. Each connection is returned already open, and the caller must
 * close or dispose it.
 */
using System.Data.SqlClient;

namespace CydeRex.Data
{
    public class Connection
    {
        public string AppConnectString { get; set; }    // this connection string should contain login credential too.
        public string DwConnectString { get; set; }  // this connection string should contain login credential too.
        public string Name { get; set; }

        /// <summary>
        /// These derived values are left out of data-contract serialization, so only the strings
        /// and Name are stored.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public string AppDbName
        {
            // The string is parsed again on every read, so the value follows any change to
            // AppConnectString.
            get { var builder = new SqlConnectionStringBuilder(AppConnectString); return builder.InitialCatalog; }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        public string AppDbServer
        {
            get { var builder = new SqlConnectionStringBuilder(AppConnectString); return builder.DataSource; }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        public string DwDbName
        {
            get { var builder = new SqlConnectionStringBuilder(DwConnectString); return builder.InitialCatalog; }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        public string DwDbServer
        {
            get { var builder = new SqlConnectionStringBuilder(DwConnectString); return builder.DataSource; }
        }

        public SqlConnection NewConnection(string appName = null, string prefix = null)
        {
            SqlConnection conn = null;
            // An empty or missing name falls back to the entry assembly's name.
            if (string.IsNullOrEmpty(appName))
            {
                appName = App.Instance.EntryAssemblyName;
            }

            // With prefix "Batch" and appName "Loader", the application name becomes
            // "[Batch]Loader".
            if (string.IsNullOrEmpty(prefix))
                conn = new SqlConnection(AppConnectString + ";Application Name=" + appName);
            else
                conn = new SqlConnection(AppConnectString + ";Application Name=[" + prefix + "]" + appName);
            conn.Open();

            return conn;
        }

        public SqlConnection NewDwConnection(string appName = null)
        {
            SqlConnection conn = null;
            if (string.IsNullOrEmpty(appName))
                appName = App.Instance.EntryAssemblyName;

            // Unlike NewConnection, this method takes no prefix.
            conn = new SqlConnection(DwConnectString + ";Application Name=" + appName);
            conn.Open();

            return conn;
        }

        public override string ToString()
        {
            // For example, Name "Prod" with catalogs Sales and SalesDW gives "Prod Sales,SalesDW".
            return Name + " " + AppDbName + "," + DwDbName;
        }
    }
}
