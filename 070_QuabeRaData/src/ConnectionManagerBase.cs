/*
 * Builds and holds a default database connection from server, database, user and password values,
 * and hands out IDbSession objects resolved through TypeRepository. SetConnection must run before
 * the parameterless GetSession overloads, because those read the stored credentials and the
 * DefaultConnection it fills in. SetConnection also replaces XPO's process-wide default data
 * layer. Derived classes supply the actual connection, backup and restore logic through the
 * abstract members.
 */
using System;
using QuabeRa.Data.Interfaces;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Data
{
    public abstract class ConnectionManagerBase : IConnectionManager, IDisposable
    {
        public IConnection DefaultConnection
        {
            get; private set;
        }

        protected string Server { get; set; }
        protected string DatabaseName { get; set; }
        protected string UserName { get; set; }
        protected string Password { get; set; }

        public void SetConnection(string server, string databaseName, string userName, string password, bool isDefault = false)
        {
            Server = server;
            DatabaseName = databaseName;
            UserName = userName;
            Password = password;

            // The credentials are assigned before this call because the parameterless
            // GetConnection overload receives no connection details of its own.
            DefaultConnection = GetConnection();
            DefaultConnection.IsDefault = isDefault;

            // Sets the global XPO data layer over the new connection with
            // AutoCreateOption.DatabaseAndSchema, so XPO may create the database and missing
            // tables on first use. Every later call replaces the previous layer.
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(DefaultConnection.DBConnection, XpoTypesInfoHelper.GetXpoTypeInfoSource().XPDictionary, AutoCreateOption.DatabaseAndSchema);
        }

        /// <summary>
        /// Maps the configuration onto the four strings: the storage directory serves as the server
        /// and Profile as the password.
        /// </summary>
        public virtual void SetConnection(ISoftwareConfiguration config, bool isDefault = false) => SetConnection(config.StorageDirectory(), config.DatabaseName, config.UserName, config.Profile, isDefault);

        public virtual IDbSession GetSession() => GetSession(Server, DatabaseName, UserName, Password, DefaultConnection);

        /// <summary>
        /// The type argument here and in the Type overload does not influence the result; both
        /// behave like GetSession().
        /// </summary>
        public virtual IDbSession GetSession<T>() => GetSession(Server, DatabaseName, UserName, Password, DefaultConnection);

        public virtual IDbSession GetSession(Type objectType) => GetSession(Server, DatabaseName, UserName, Password, DefaultConnection);

        public virtual IDbSession GetSession(ISoftwareConfiguration config) => GetSession(config.StorageDirectory(), config.DatabaseName, config.UserName, config.Profile);

        public virtual IDbSession GetSession(ISoftwareConfiguration config, bool createConnection)
        {
            var connection = GetConnection(config);
            return GetSession(config.StorageDirectory(), config.DatabaseName, config.UserName, config.Profile, connection);
        }
        public virtual IDbSession GetSession(ISoftwareConfiguration config, IConnection connection) => GetSession(config.StorageDirectory(), config.DatabaseName, config.UserName, config.Profile, connection);

        /// <summary>
        /// Forwards the strings and DefaultConnection as construction arguments to whatever
        /// IDbSession implementation TypeRepository resolves. DefaultConnection is null until
        /// SetConnection has run.
        /// </summary>
        public virtual IDbSession GetSession(string server, string databaseName, string userName, string password) => TypeRepository.GetItem<IDbSession>(server, databaseName, userName, password, DefaultConnection);

        public virtual IDbSession GetSession(string server, string databaseName, string userName, string password, bool createConnection)
        {
            // Opens a separate writable connection (readOnly false) for this session instead of
            // sharing DefaultConnection.
            var connection = GetConnection(server, databaseName, userName, password, false);
            return TypeRepository.GetItem<IDbSession>(server, databaseName, userName, password, connection);
        }

        public virtual IDbSession GetSession(string server, string databaseName, string userName, string password, IConnection connection) => TypeRepository.GetItem<IDbSession>(server, databaseName, userName, password, connection);

        public abstract IConnection GetConnection(bool readOnly = false);

        public abstract IConnection GetConnection(ISoftwareConfiguration config);

        public abstract IConnection GetConnection(ISoftwareConfiguration config, bool readOnly = false);

        public abstract IConnection GetConnection(string server, string databaseName, string userName, string password, bool readOnly = false);

        public abstract IConnection GetReadOnlyConnection();

        public abstract void BackupDatabase(string destination);

        public abstract void RestoreDatabase(string backupPath);

        /// <summary>
        /// Failures while disposing are swallowed, and the global XpoDefault.DataLayer set in
        /// SetConnection is not touched here.
        /// </summary>
        public void Dispose()
        {
            try
            {
                DefaultConnection?.Dispose();
                DefaultConnection = null;
            }
            catch (Exception) { }
        }
    }
}
