// Stand-in for VistaDB, which no registry serves: builds the connection string that VistaDBConnection reads.
using System.Data.Common;

namespace VistaDB.Provider
{
    public class VistaDBConnectionStringBuilder : DbConnectionStringBuilder
    {
        public VistaDBConnectionStringBuilder()
        {
        }

        public VistaDBConnectionStringBuilder(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string DataSource
        {
            get { return Get("Data Source"); }
            set { this["Data Source"] = value; }
        }

        /// <summary>
        /// Checked against the one the database was created with; the file itself is not encrypted.
        /// </summary>
        public string Password
        {
            get { return Get("Password"); }
            set { this["Password"] = value; }
        }

        public VistaDBDatabaseOpenMode OpenMode
        {
            get
            {
                var value = Get("Open Mode");
                return string.IsNullOrEmpty(value) ? VistaDBDatabaseOpenMode.NonexclusiveReadWrite : (VistaDBDatabaseOpenMode)System.Enum.Parse(typeof(VistaDBDatabaseOpenMode), value);
            }
            set { this["Open Mode"] = value.ToString(); }
        }

        public bool Pooling
        {
            get { var value = Get("Pooling"); return string.IsNullOrEmpty(value) || bool.Parse(value); }
            set { this["Pooling"] = value.ToString(); }
        }

        public VistaDBConnection.CompatibilityMode CompatibilityMode
        {
            get
            {
                var value = Get("Compatibility Mode");
                return string.IsNullOrEmpty(value) ? VistaDBConnection.CompatibilityMode.None : (VistaDBConnection.CompatibilityMode)System.Enum.Parse(typeof(VistaDBConnection.CompatibilityMode), value);
            }
            set { this["Compatibility Mode"] = value.ToString(); }
        }

        private string Get(string key)
        {
            object value;
            return TryGetValue(key, out value) ? value as string : null;
        }
    }
}
