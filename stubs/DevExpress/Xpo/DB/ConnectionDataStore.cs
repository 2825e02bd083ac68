// Stand-in for DevExpress, which no registry serves: the store over one database connection that XpoDefault.GetConnectionProvider gives; a data layer on it sends its sessions' SQL to that connection.
using System.Data;

namespace DevExpress.Xpo.DB
{
    public class ConnectionDataStore : IDataStore
    {
        public ConnectionDataStore(IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            Connection = connection;
            AutoCreateOption = autoCreateOption;
        }

        public IDbConnection Connection { get; }

        public AutoCreateOption AutoCreateOption { get; }
    }
}
