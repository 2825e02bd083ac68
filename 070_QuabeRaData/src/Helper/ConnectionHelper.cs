using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using QuabeRa.Data.Connections;

namespace QuabeRa.Data.Helper
{
    /// <summary>
    /// Opens XPO units of work on a VistaDB database file.
    /// </summary>
    public static class ConnectionHelper
    {
        /// <summary>
        /// A data layer on the file: a new database is created with its tables; an existing one
        /// gets the tables and columns it lacks.
        /// </summary>
        public static IDataLayer GetDataLayer(string dataPath, bool isNewDatabase = false, string profile = "")
        {
            return XpoDefault.GetDataLayer(VistaConnection.GetVistaDBConnection(dataPath, profile), isNewDatabase ? AutoCreateOption.DatabaseAndSchema : AutoCreateOption.SchemaOnly);
        }

        public static UnitOfWork GetSession(string dataPath, bool isNewDatabase = false, string profile = "")
        {
            return new UnitOfWork(GetDataLayer(dataPath, isNewDatabase, profile));
        }
    }
}
