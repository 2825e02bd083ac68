using System;
using System.Data;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using VistaDB.Provider;

namespace QuabeRa.Providers
{
    /// <summary>
    /// Makes XPO data stores on VistaDB database files: the store over a connection keeps the persistent classes in the
    /// file's tables.
    /// </summary>
    public static class VistaDBProvider
    {
        /// <summary>The connection string of a file and its password, naming this provider for XPO.</summary>
        public static string GetConnectionString(string database, string password)
        {
            var builder = new VistaDBConnectionStringBuilder { DataSource = database, Password = password };
            return "XpoProvider=VistaDB3;" + builder.ConnectionString;
        }

        /// <summary>A store on a new connection made from the string; the connection is handed back to dispose on disconnect.</summary>
        public static IDataStore CreateProviderFromString(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            var connection = new VistaDBConnection(connectionString);
            objectsToDisposeOnDisconnect = new IDisposable[] { connection };
            return CreateProviderFromConnection(connection, autoCreateOption);
        }

        public static IDataStore CreateProviderFromConnection(IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            return XpoDefault.GetConnectionProvider(connection, autoCreateOption);
        }
    }
}
