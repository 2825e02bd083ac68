// Stand-in for DevExpress, which no registry serves: the default data layer and the factory of data layers over a connection.
using System.Data;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public static class XpoDefault
    {
        public static IDataLayer DataLayer { get; set; }

        public static Session Session { get; set; }

        public static IDataLayer GetDataLayer(IDbConnection connection, XPDictionary dictionary, AutoCreateOption autoCreateOption)
        {
            return new SimpleDataLayer(dictionary, connection, autoCreateOption);
        }

        public static IDataLayer GetDataLayer(IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            return GetDataLayer(connection, null, autoCreateOption);
        }

        public static IDataStore GetConnectionProvider(IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            return new ConnectionDataStore(connection, autoCreateOption);
        }
    }
}
