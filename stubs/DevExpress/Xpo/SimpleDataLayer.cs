// Stand-in for DevExpress, which no registry serves: a data layer: over a database connection it keeps the sessions'
// objects in that database's tables (and creates or updates them as its AutoCreateOption allows); without one it keeps
// them in memory, as a store of its own.
using System.Data;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public class SimpleDataLayer : IDataLayer
    {
        public SimpleDataLayer(XPDictionary dictionary, IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            Dictionary = dictionary ?? new ReflectionDictionary();
            Connection = connection;
            Store = connection == null ? (ObjectStore)new MemoryObjectStore() : new SqlObjectStore(connection, autoCreateOption);
        }

        public SimpleDataLayer()
            : this(null, null, AutoCreateOption.DatabaseAndSchema)
        {
        }

        /// <summary>A layer on a store; a store over a connection gives the layer that connection.</summary>
        public SimpleDataLayer(XPDictionary dictionary, IDataStore store)
            : this(dictionary, (store as ConnectionDataStore)?.Connection, store == null ? AutoCreateOption.DatabaseAndSchema : store.AutoCreateOption)
        {
        }

        public XPDictionary Dictionary { get; }

        public IDbConnection Connection { get; }

        /// <summary>Where the sessions on this layer read and write their objects.</summary>
        internal ObjectStore Store { get; }

        public void Dispose()
        {
            Connection?.Dispose();
        }
    }
}
