using System;

namespace QuabeRa.Data.Interfaces {
    /// <summary>
    /// Central entry point that builds connections and sessions from a configuration or from
    /// explicit server and credential values.
    /// </summary>
    public interface IConnectionManager : IDisposable {
        /// <summary>
        /// Passing isDefault as true makes this connection the one used by the overloads that take
        /// no configuration.
        /// </summary>
        void SetConnection(ISoftwareConfiguration config, bool isDefault = false);

        void SetConnection(string server, string databaseName, string userName, string password, bool isDefault = false);

        /// <summary>
        /// Gets a session for the current configuration.
        /// </summary>
        /// <returns></returns>
        IDbSession GetSession();

        /// <summary>
        /// Gets a session for current configuration with the type provided.
        /// </summary>
        /// <param name="objectType"></param>
        /// <returns></returns>
        IDbSession GetSession(Type objectType);

        /// <summary>
        /// Gets a session for the type provided.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        IDbSession GetSession<T>();

        /// <summary>
        /// Gets a sesison for the supplied configuration.
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        IDbSession GetSession(ISoftwareConfiguration config);

        /// <summary>
        /// Gets a session for the supplied configuration.
        /// </summary>
        /// <param name="config"></param>
        /// <param name="createConnection"></param>
        /// <returns></returns>
        IDbSession GetSession(ISoftwareConfiguration config, bool createConnection);

        /// <summary>
        /// Gets a session for the connection values supplied.
        /// </summary>
        /// <param name="server"></param>
        /// <param name="databaseName"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        IDbSession GetSession(string server, string databaseName, string userName, string password);


        /// <summary>
        /// Builds the session on the connection passed in instead of creating or looking one up.
        /// </summary>
        IDbSession GetSession(string server, string databaseName, string userName, string password, IConnection connection);

        /// <summary>
        /// Gets a session for the connection values supplied.
        /// </summary>
        /// <param name="server"></param>
        /// <param name="databaseName"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="createConnection"></param>
        /// <returns></returns>
        IDbSession GetSession(string server, string databaseName, string userName, string password, bool createConnection);

        /// <summary>
        /// readOnly defaults to false, so callers must ask for a read-only connection explicitly.
        /// </summary>
        IConnection GetConnection(bool readOnly = false);

        IConnection GetConnection(ISoftwareConfiguration config, bool readOnly = false);

        /// <summary>
        /// Writes a backup of the current database to the destination path.
        /// </summary>
        void BackupDatabase(string destination);

        /// <summary>
        /// Replaces the current database with the backup, so open sessions may no longer match the
        /// stored data.
        /// </summary>
        void RestoreDatabase(string backupPath);
    }
}
