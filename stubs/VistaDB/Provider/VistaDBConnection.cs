// Stand-in for VistaDB, which no registry serves: a connection to a database file, handed on to SQLite (Mono.Data.Sqlite).
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;
using VistaDB.Diagnostic;

namespace VistaDB.Provider
{
    public class VistaDBConnection : DbConnection
    {
        public enum CompatibilityMode
        {
            None
        }

        private VistaDBConnectionStringBuilder builder = new VistaDBConnectionStringBuilder();
        private SqliteConnection inner;

        public VistaDBConnection()
        {
        }

        public VistaDBConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return builder.ConnectionString; }
            set { builder = new VistaDBConnectionStringBuilder(value ?? string.Empty); }
        }

        public override string Database
        {
            get { return builder.DataSource; }
        }

        public override string DataSource
        {
            get { return builder.DataSource; }
        }

        public override string ServerVersion
        {
            get { return inner == null ? string.Empty : inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return inner == null ? ConnectionState.Closed : inner.State; }
        }

        internal SqliteConnection Inner
        {
            get
            {
                if (inner == null || inner.State != ConnectionState.Open)
                {
                    throw new InvalidOperationException("The connection is not open.");
                }
                return inner;
            }
        }

        public override void Open()
        {
            if (State == ConnectionState.Open)
            {
                return;
            }
            var readOnly = builder.OpenMode == VistaDBDatabaseOpenMode.NonexclusiveReadOnly;
            // Mono.Data.Sqlite's pool can hand out a handle that the finalizer of a connection nobody closed has released
            // ("library used incorrectly"), so each connection keeps a handle of its own until it is closed.
            var sqliteBuilder = new SqliteConnectionStringBuilder
            {
                DataSource = builder.DataSource,
                Pooling = false,
                FailIfMissing = readOnly,
                ReadOnly = readOnly
            };
            inner = new SqliteConnection(sqliteBuilder.ConnectionString);
            Run(() => { inner.Open(); return 0; });
            try
            {
                CheckPassword(inner, builder.Password, !readOnly);
            }
            catch
            {
                inner.Close();
                throw;
            }
        }

        /// <summary>
        /// The password is kept as a hash in the file's user_version: a new, empty database takes
        /// the password it is first opened with, and a protected one refuses any other (error 116).
        /// </summary>
        private static void CheckPassword(SqliteConnection connection, string password, bool mayProtect)
        {
            int stored = Convert.ToInt32(Scalar(connection, "PRAGMA user_version"));
            int given = PasswordHash(password);
            if (stored == 0)
            {
                if (given != 0 && mayProtect && Convert.ToInt32(Scalar(connection, "SELECT count(*) FROM sqlite_master")) == 0)
                {
                    Scalar(connection, "PRAGMA user_version = " + given);
                }
            }
            else if (stored != given)
            {
                throw new VistaDBException(116, "The password of the database is not valid.");
            }
        }

        private static int PasswordHash(string password)
        {
            if (string.IsNullOrEmpty(password))
            {
                return 0;
            }
            unchecked
            {
                uint hash = 2166136261;
                foreach (char c in password)
                {
                    hash = (hash ^ c) * 16777619;
                }
                return (int)(hash & 0x7fffffff) | 1;
            }
        }

        private static object Scalar(SqliteConnection connection, string sql)
        {
            using (var command = new SqliteCommand(sql, connection))
            {
                return Run(() => command.ExecuteScalar());
            }
        }

        public override void Close()
        {
            if (inner != null)
            {
                inner.Close();
            }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException("A VistaDB connection holds one database file.");
        }

        public new VistaDBCommand CreateCommand()
        {
            return new VistaDBCommand { Connection = this };
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        public new VistaDBTransaction BeginTransaction()
        {
            return new VistaDBTransaction(this, Run(() => Inner.BeginTransaction()));
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return BeginTransaction();
        }

        /// <summary>
        /// "FOREIGNKEYS" lists one row per foreign key: CONSTRAINT_NAME (2), TABLE_NAME (5), the
        /// referencing column (6) and the referenced table (9), as the maintenance code reads them.
        /// Keys are named FK_table_column.
        /// </summary>
        public override DataTable GetSchema(string collectionName)
        {
            if (!string.Equals(collectionName, "FOREIGNKEYS", StringComparison.OrdinalIgnoreCase))
            {
                return Run(() => Inner.GetSchema(collectionName));
            }

            var table = new DataTable("FOREIGNKEYS");
            foreach (var column in new[] { "CONSTRAINT_CATALOG", "CONSTRAINT_SCHEMA", "CONSTRAINT_NAME", "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "FKEY_FROM_COLUMN", "FKEY_TO_CATALOG", "FKEY_TO_SCHEMA", "FKEY_TO_TABLE", "FKEY_TO_COLUMN" })
            {
                table.Columns.Add(column, typeof(string));
            }

            var tables = new DataTable();
            using (var command = new SqliteCommand("SELECT name FROM sqlite_master WHERE type = 'table'", Inner))
            using (var adapter = new SqliteDataAdapter(command))
            {
                Run(() => adapter.Fill(tables));
            }
            foreach (DataRow tableRow in tables.Rows)
            {
                var tableName = (string)tableRow[0];
                var keys = new DataTable();
                using (var command = new SqliteCommand("PRAGMA foreign_key_list(\"" + tableName.Replace("\"", "\"\"") + "\")", Inner))
                using (var adapter = new SqliteDataAdapter(command))
                {
                    Run(() => adapter.Fill(keys));
                }
                foreach (DataRow key in keys.Rows)
                {
                    var from = Convert.ToString(key["from"]);
                    table.Rows.Add(null, null, "FK_" + tableName + "_" + from, null, null, tableName, from, null, null, Convert.ToString(key["table"]), Convert.ToString(key["to"]));
                }
            }
            return table;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && inner != null)
            {
                inner.Dispose();
                inner = null;
            }
            base.Dispose(disposing);
        }

        public static void ClearAllPools()
        {
            SqliteConnection.ClearAllPools();
        }

        /// <summary>
        /// Checks the file's integrity and fails with a VistaDBException when it is damaged.
        /// </summary>
        public static void RepairDatabase(string path, string password, OperationCallback callback)
        {
            using (var connection = Open(path))
            using (var command = new SqliteCommand("PRAGMA integrity_check", connection))
            {
                CheckPassword(connection, password, false);
                var result = Convert.ToString(Run(() => command.ExecuteScalar()));
                if (!string.Equals(result, "ok", StringComparison.OrdinalIgnoreCase))
                {
                    throw new VistaDBException(11, "The database is damaged: " + result);
                }
            }
        }

        /// <summary>
        /// Rewrites the file without its free pages; the database keeps its password.
        /// </summary>
        public static void PackDatabase(string path, string password, bool backup, OperationCallback callback)
        {
            PackDatabase(path, password, null, callback);
        }

        /// <summary>
        /// Packs the file, which must open with the old password, and protects it with the new one (when one is given).
        /// </summary>
        internal static void PackDatabase(string path, string oldPassword, string newPassword, OperationCallback callback)
        {
            using (var connection = Open(path))
            using (var command = new SqliteCommand("VACUUM", connection))
            {
                CheckPassword(connection, oldPassword, false);
                Run(() => command.ExecuteNonQuery());
                if (newPassword != null)
                {
                    Scalar(connection, "PRAGMA user_version = " + PasswordHash(newPassword));
                }
            }
        }

        private static SqliteConnection Open(string path)
        {
            var connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, FailIfMissing = true, Pooling = false }.ConnectionString);
            Run(() => { connection.Open(); return 0; });
            return connection;
        }

        /// <summary>
        /// SQLite's errors surface as VistaDBException with SQLite's error code; the message keeps
        /// SQLite's text and says "does not exist" for a missing object.
        /// </summary>
        internal static T Run<T>(Func<T> action)
        {
            try
            {
                return action();
            }
            catch (SqliteException ex)
            {
                var message = ex.Message;
                long code = (long)ex.ErrorCode;
                if (message.Contains("no such table") || message.Contains("no such column"))
                {
                    message = "Object does not exist, not found: " + message;
                }
                else if (message.Contains("already exists"))
                {
                    code = (long)VistaDBInvalidOperationCode.ObjectAlreadyExists;
                }
                throw new VistaDBException(code, message, ex);
            }
        }
    }
}
