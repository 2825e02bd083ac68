/*
 * Concrete VistaDB connection manager that hands out one shared instance through Instance.
 */
namespace QuabeRa.Data.ConnectionManagers {
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using QuabeRa.Data.Connections;
    using QuabeRa.Data.Interfaces;
    using QuabeRa.Utils.Attributes;
    using VistaDB.DDA;

    [Singleton]
    public class VistaConnectionManager : VistaConnectionManagerBase {
        private static ConnectionManagerBase instance;

        public static ConnectionManagerBase Instance {
            get {
                // The instance is created on the first read of Instance, and every later read
                // returns that same object.
                if (instance == null) {
                    instance = new VistaConnectionManager();
                }
                return instance;
            }
        }

        public VistaConnectionManager() {

        }
    }
}
