// Stand-in for DevExpress, which no registry serves: reads a connection string into its named parts, which can be removed
// before the string is written back.
using System.Data.Common;

namespace DevExpress.Xpo.DB.Helpers
{
    public class ConnectionStringParser
    {
        private readonly DbConnectionStringBuilder parts;

        public ConnectionStringParser(string connectionString)
        {
            parts = new DbConnectionStringBuilder { ConnectionString = connectionString };
        }

        public void RemovePartByName(string partName)
        {
            parts.Remove(partName);
        }

        public string GetConnectionString()
        {
            return parts.ConnectionString;
        }
    }
}
