/*
 * Abstract VistaDB manager that can send chosen object types to a shared default database instead
 * of the current one. Subclasses decide for each type in CheckForDefaultSession. For the chosen
 * types, a session is opened on a connection that the registered IConnectionManager builds from
 * the registered IDefaultSoftwareConfiguration. Every other type falls through to the base session
 * lookup.
 */
namespace QuabeRa.Data.ConnectionManagers {
    using System;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Xpo;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using DevExpress.Xpo.Metadata;
    using QuabeRa.Data.Connections;
    using QuabeRa.Data.Interfaces;
    using QuabeRa.Utils.Attributes;
    using QuabeRa.Utils.Repository;

    [Singleton]
    public abstract class VistaMultiProjectConnectionManager: VistaConnectionManagerBase {
        public VistaMultiProjectConnectionManager() {
        }

        protected abstract bool CheckForDefaultSession(Type objectType);

        public override IDbSession GetSession<T>()
        {
            if (CheckForDefaultSession(typeof(T)))
            {
                return GetDefaultSession();
            }
            return base.GetSession<T>();
        }

        public override IDbSession GetSession(Type objectType)
        {
            if (CheckForDefaultSession(objectType))
            {
                return GetDefaultSession();
            }
            return base.GetSession(objectType);
        }

        /// <summary>
        /// Resolves both the configuration and the connection manager from TypeRepository on each
        /// call and asks for a read-write connection, because readOnly is false.
        /// </summary>
        protected virtual IDbSession GetDefaultSession()
        {
            IDefaultSoftwareConfiguration config = TypeRepository.GetItem<IDefaultSoftwareConfiguration>();
            IConnection cnnct = TypeRepository.GetItem<IConnectionManager>().GetConnection(config, false);
            return GetSession(config, cnnct);
        }

        public override IConnection GetConnection(bool readOnly = false)
        {
            return base.GetConnection(readOnly);
        }

        /// <summary>
        /// The overload without a flag always asks for a read-write connection.
        /// </summary>
        public override IConnection GetConnection(ISoftwareConfiguration config)
        {
            return base.GetConnection(config, false);
        }

        public override IConnection GetConnection(ISoftwareConfiguration config, bool readOnly)
        {
            return base.GetConnection(config, readOnly);
        }
    }
}
