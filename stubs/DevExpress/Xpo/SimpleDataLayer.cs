// Stand-in for DevExpress, which no registry serves: a data layer that keeps saved objects in memory; the connection it was given
// is where the sessions' SQL commands go. Mapping objects to database tables is not part of the stand-in.
using System.Collections.Generic;
using System.Data;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public class SimpleDataLayer : IDataLayer
    {
        public SimpleDataLayer(XPDictionary dictionary, IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            Dictionary = dictionary ?? new ReflectionDictionary();
            Connection = connection;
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

        /// <summary>The saved objects of every session on this layer.</summary>
        internal List<object> Objects { get; } = new List<object>();

        public void Dispose()
        {
            Connection?.Dispose();
        }
    }
}
