/*
 * Adapts one database connection to XPO's data store provider interface, so an XAF application can
 * obtain its stores from it. Each constructor ends in the IConnection overload, which keeps only
 * the underlying IDbConnection. Every store method then wraps that same connection in a new XPO
 * provider.
 */
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using System;
using System.Data;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Data.Providers
{
    public class AutoCreateConnectionProvider : IXpoDataStoreProvider
    {
        private IDbConnection connection;

        /// <summary>
        /// Resolves the configuration, and then the connection for it, from TypeRepository.
        /// </summary>
        public AutoCreateConnectionProvider() : this(TypeRepository.GetItem<ISoftwareConfiguration>()) { }

        public AutoCreateConnectionProvider(ISoftwareConfiguration config) : this(TypeRepository.GetItem<IConnection>(config)) { }

        public AutoCreateConnectionProvider(IConnection connection) : base()
        {
            this.connection = connection.DBConnection;
        }

        public string ConnectionString => connection.ConnectionString;

        public IDataStore CreateSchemaCheckingStore(out IDisposable[] disposableObjects)
        {
            // Null tells the caller there are no extra objects to dispose alongside the store.
            disposableObjects = null;
            // Every Create method asks for DatabaseAndSchema, so the database and tables may be
            // created on demand whichever store is requested.
            return XpoDefault.GetConnectionProvider(connection, AutoCreateOption.DatabaseAndSchema);
        }

        public IDataStore CreateUpdatingStore(bool allowUpdateSchema, out IDisposable[] disposableObjects)
        {
            disposableObjects = null;
            return XpoDefault.GetConnectionProvider(connection, AutoCreateOption.DatabaseAndSchema);
        }

        public IDataStore CreateUpdatingStore(out IDisposable[] disposableObjects)
        {
            disposableObjects = null;
            return XpoDefault.GetConnectionProvider(connection, AutoCreateOption.DatabaseAndSchema);
        }

        public IDataStore CreateWorkingStore(out IDisposable[] disposableObjects)
        {
            disposableObjects = null;
            return XpoDefault.GetConnectionProvider(connection, AutoCreateOption.DatabaseAndSchema);
        }

        /// <summary>
        /// No dictionary of its own is supplied to callers.
        /// </summary>
        public XPDictionary XPDictionary => null;
    }
}
