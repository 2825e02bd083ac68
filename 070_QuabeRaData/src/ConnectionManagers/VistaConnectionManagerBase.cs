/*
 * Connection manager for VistaDB file databases. The database file path is Server combined with
 * DatabaseName. Each GetConnection overload builds a new VistaConnection, either from those
 * inherited settings or from a software configuration's DatabasePath and Profile. Maintenance
 * calls, such as dropping tables, renaming types, assemblies and tables, repairing and changing
 * the password, are forwarded to DefaultConnection cast to VistaConnection. Backup and restore
 * copy the database file directly.
 */
namespace QuabeRa.Data.ConnectionManagers {
    using System.Collections.Generic;
    using System.IO;
    using System.Threading;
    using DevExpress.ExpressApp.Xpo;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using DevExpress.Xpo.Metadata;
    using DevExpress.Xpo.Metadata.Helpers;
    using QuabeRa.Data.Connections;
    using QuabeRa.Data.Interfaces;
    using QuabeRa.Utils.Interfaces;
    using QuabeRa.Utils.Repository;
    using VistaDB.Diagnostic;
    using VistaDB.Provider;

    public abstract class VistaConnectionManagerBase : ConnectionManagerBase {
        public VistaConnectionManagerBase() {
        }

        #region Properties
        private string DatabasePath {
            get {
                return Path.Combine(this.Server, this.DatabaseName);
            }
        }
        /// <summary>
        /// This is null when DefaultConnection is not a VistaConnection, and then each forwarding
        /// method below throws when it dereferences it.
        /// </summary>
        private VistaConnection vistaConnection {
            get {
                return DefaultConnection as VistaConnection;
            }
        }

        #endregion

        #region Methods

        #region Connections

        public override IConnection GetConnection(bool readOnly = false) {
            return new VistaConnection(DatabasePath, Password, readOnly);
        }

        public override IConnection GetConnection(ISoftwareConfiguration config) {
            // The configuration's Profile is passed as the database password.
            return new VistaConnection(config.DatabasePath, config.Profile);
        }

        public override IConnection GetConnection(ISoftwareConfiguration config, bool readOnly = false) {
            return new VistaConnection(config.DatabasePath, config.Profile, readOnly);
        }

        public override IConnection GetConnection(string server, string databaseName, string userName, string password, bool readOnly = false) {
            // userName is ignored; only the combined path, the password and the flag reach the
            // connection.
            return new VistaConnection(Path.Combine(server, databaseName), password, readOnly);
        }

        public override IConnection GetReadOnlyConnection() {
            return new VistaConnection(DatabasePath, Password);
        }

        #endregion

        public void DropTables(IList<string> tables) {
            vistaConnection.DropTables(tables);
        }

        public void UpdateObjectTypeName(string currentName, string newName) {
            vistaConnection.UpdateObjectTypeName(currentName, newName);
        }

        public void UpdateObjectTypeName(string currentName, string newName, string assembly) {
        }

        public void UpdateTable(string currentName, string newName) {
            vistaConnection.UpdateTable(currentName, newName);
        }

        public void UpdateObjectAssemblyType(string currentAssembly, string assembly) {
            vistaConnection.UpdateObjectAssemblyType(currentAssembly, assembly);
        }

        /// <summary>
        /// Repairs using the manager's own Password.
        /// </summary>
        public void RepairDatabase(bool removeDeleted = false) {
            this.RepairDatabase(removeDeleted, this.Password);
        }

        /// <summary>
        /// The password reaches VistaConnection.RepairDatabase, which uses it to repair and then
        /// pack the file.
        /// </summary>
        public void RepairDatabase(bool removeDeleted, string password = "") {
            vistaConnection.RepairDatabase(removeDeleted, password);
        }

        public void ChangePassword(string password) {
            vistaConnection.ChangePassword(password);
        }

        #endregion

        #region Overrides

        public override void BackupDatabase(string destination) {
            // The third argument lets the copy overwrite an existing file at destination.
            File.Copy(this.DatabasePath, destination, true);
        }

        public override void RestoreDatabase(string backupPath) {
            // The backup's existence is checked again after a five-second pause, and the copy then
            // overwrites the live database file.
            if (File.Exists(backupPath)) {
                Thread.Sleep(5000);
                if (File.Exists(backupPath))
                    File.Copy(backupPath, this.DatabasePath, true);
            }
        }
        #endregion
    }
}
