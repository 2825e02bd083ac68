using DevExpress.Xpo;
using QuabeRa.Data.Helper;

namespace QuabeRa.Data
{
    /// <summary>
    /// Holds the application's default database: one data layer, a shared default session on it,
    /// and new units of work on request.
    /// </summary>
    public class DefaultConnectionManager
    {
        private static DefaultConnectionManager instance;

        private IDataLayer dataLayer;
        private UnitOfWork defaultSession;

        public static DefaultConnectionManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DefaultConnectionManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// The session shared by the long-lived objects of the application.
        /// </summary>
        public UnitOfWork DefaultSession
        {
            get
            {
                if (defaultSession == null)
                {
                    defaultSession = new UnitOfWork(dataLayer);
                }
                return defaultSession;
            }
        }

        /// <summary>
        /// Points the manager at a database file; a new one may be created with its tables.
        /// </summary>
        public void SetDefaultConnection(string dataPath, bool isNewDatabase = false, string profile = "")
        {
            dataLayer = ConnectionHelper.GetDataLayer(dataPath, isNewDatabase, profile);
            defaultSession = new UnitOfWork(dataLayer);
        }

        /// <summary>
        /// A new unit of work on the default database, or with newSession false the shared default
        /// session.
        /// </summary>
        public UnitOfWork GetSession(bool newSession = true)
        {
            return newSession ? new UnitOfWork(dataLayer) : DefaultSession;
        }
    }
}
