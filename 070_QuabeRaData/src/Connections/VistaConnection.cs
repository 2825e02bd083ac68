/*
 * Wraps a VistaDB database file, given by path and password, behind the IConnection and
 * IDatabaseTools interfaces. Each ADO.NET connection is built from a connection string with
 * pooling on and a nonexclusive read-only or read-write mode. Most maintenance methods open a
 * fresh connection to the same file instead of reusing one. Besides password checks and raw SQL,
 * it rewrites type and assembly names in XPObjectType, renames and drops tables, and repairs,
 * packs or re-passwords the file. DropTables walks the foreign-key schema so that constraints and
 * dependent rows go away along with each table.
 */
namespace QuabeRa.Data.Connections {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using DevExpress.Xpo;
    using QuabeRa.Data.BusinessObjects;
    using QuabeRa.Data.Interfaces;
    using QuabeRa.Utils.Repository;
    using VistaDB.Diagnostic;
    using VistaDB.Provider;

    public class VistaConnection : ConnectionBase, IConnection, IDatabaseTools {
        /// <summary>
        /// VistaDB error code that CheckPassword treats as a wrong password.
        /// </summary>
        private const long WrongPasswordErrorCode = 116;

        /// <summary>
        /// File path used by every connection this object creates.
        /// </summary>
        private string dataLocation;

        /// <summary>
        /// Password for the file; ChangePassword replaces it only after packing succeeds.
        /// </summary>
        private string dataPassword;

        /// <summary>
        /// Chooses NonexclusiveReadOnly over NonexclusiveReadWrite when connection strings are
        /// built.
        /// </summary>
        private bool isReadOnly;

        public VistaConnection() {
        }

        /// <summary>
        /// Leaves the path and password null; only the read-only flag is set.
        /// </summary>
        public VistaConnection(bool readOnly) {
            isReadOnly = readOnly;
        }

        /// <summary>
        /// The configuration's Profile serves as the file password.
        /// </summary>
        public VistaConnection(ISoftwareConfiguration config) : this(config.DatabasePath, config.Profile) {
        }
        public VistaConnection(ISoftwareConfiguration config, bool readOnly) : this(config.DatabasePath, config.Profile, readOnly) {
        }
        /// <summary>
        /// username is dropped; server and databaseName are joined into one file path with
        /// Path.Combine.
        /// </summary>
        public VistaConnection(string server, string databaseName, string username, string password) : this(Path.Combine(server, databaseName), password) {
        }
        public VistaConnection(string server, string databaseName, string username, string password, bool readOnly) : this(Path.Combine(server, databaseName), password, readOnly) {
        }
        public VistaConnection(string path, string password) : this(path, password, false) {
        }
        public VistaConnection(string path, string password = "", bool readOnly = false) {
            dataPassword = password;
            dataLocation = path;
            isReadOnly = readOnly;
        }

        /// <summary>
        /// Expects the session's connection to be a VistaDBConnection; any other type makes the
        /// cast throw.
        /// </summary>
        public string Datasource(Session session) {
            return ((VistaDBConnection)session.Connection).DataSource;
        }

        protected override IDbConnection GetConnection() {
            return GetConnection(dataLocation, dataPassword);
        }

        /// <summary>
        /// The profile argument becomes the connection string's Password. Pooling is on, so
        /// connections with the same string share pooled handles until ClearPools or PackDatabase
        /// clears all pools.
        /// </summary>
        protected virtual IDbConnection GetConnection(string path, string profile = "") {
            return new VistaDBConnection(
                new VistaDBConnectionStringBuilder {
                    DataSource = path,
                    Password = profile,
                    OpenMode = isReadOnly ? VistaDB.VistaDBDatabaseOpenMode.NonexclusiveReadOnly : VistaDB.VistaDBDatabaseOpenMode.NonexclusiveReadWrite,
                    Pooling = true,
                    CompatibilityMode = VistaDBConnection.CompatibilityMode.None
                }.ConnectionString);
        }

        /// <summary>
        /// The mode here comes from isReadOnly, just as in GetConnection; this method passes no
        /// flag of its own.
        /// </summary>
        protected override System.Data.IDbConnection GetReadOnlyConnection() {
            return this.GetConnection(dataLocation, dataPassword);
        }

        /// <summary>
        /// Opens a connection with the candidate password. Only a VistaDBException that contains
        /// the wrong-password code returns false. A successful open or any other VistaDB error
        /// returns true, and exceptions that are not VistaDB exceptions propagate to the caller.
        /// </summary>
        public override bool CheckPassword(string password) {
            try {
                using (IDbConnection connection = this.GetConnection(this.dataLocation, password)) {
                    connection.Open();
                }
            } catch (VistaDBException ex) {
                if (ex.Contains(WrongPasswordErrorCode)) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// ClearAllPools empties every VistaDB pool in the process, not only the pools for this
        /// file.
        /// </summary>
        public override void ClearPools() {
            VistaDBConnection.ClearAllPools();
        }

        /// <summary>
        /// Repairs using the stored password.
        /// </summary>
        public void RepairDatabase(bool removeDeleted) {
            this.RepairDatabase(removeDeleted, dataPassword);
        }

        /// <summary>
        /// Repairs and packs the file first. With removeDeleted, it then drops the tables
        /// UpdateModel selects and calls PurgeDeleted on a session from GetSession.
        /// </summary>
        public void RepairDatabase(bool removeDeleted = false, string profile = "") {
            RepairVistaDatabase(dataLocation, profile);
            if (removeDeleted) {
                this.UpdateModel();
                this.GetSession().PurgeDeleted();
            }
        }

        /// <summary>
        /// The new password is applied by packing the file with it, using the stored password as
        /// the old password.
        /// </summary>
        public void ChangePassword(string password) {
            // PackDatabase clears all connection pools before it rewrites the file.
            PackDatabase(this.dataLocation, password, this.dataPassword);
            // Updated only after the pack returns, so a pack that throws leaves the old password
            // in use.
            this.dataPassword = password;
        }

        /// <summary>
        /// Runs one statement on a new connection through ExecuteScalar and discards its result.
        /// Errors whose message contains "not found" are swallowed, so statements on missing
        /// objects pass silently; any other error is thrown again.
        /// </summary>
        public override void ExecuteSql(string sql) {
            try {
                using (VistaDBConnection connection = new VistaConnection(dataLocation, dataPassword).DBConnection as VistaDBConnection) {
                    connection.Open();
                    VistaDBCommand cmd = connection.CreateCommand();
                    cmd.CommandText = sql;
                    cmd.ExecuteScalar();
                }
            } catch (Exception ex) {
                if (!ex.Message.Contains("not found")) {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// REPLACE works on substrings, so every TypeName that contains currentName anywhere is
        /// changed; for example, currentName Old and newName New turn Old.Item into New.Item. Any
        /// failure is replaced by an Exception that carries only a fixed message.
        /// </summary>
        public override void UpdateObjectTypeName(string currentName, string newName) {

            using (VistaDBConnection sqlConnection = new VistaConnection(dataLocation, dataPassword).DBConnection as VistaDBConnection) {
                sqlConnection.Open();

                try {
                    VistaDBCommand cmd = sqlConnection.CreateCommand();
                    cmd.CommandText = "UPDATE XPObjectType SET TypeName = REPLACE(TypeName, @currentName, @newName) where TypeName is not null;";
                    cmd.Parameters.AddWithValue("@currentName", currentName);
                    cmd.Parameters.AddWithValue("@newName", newName);
                    cmd.ExecuteScalar();
                } catch (Exception ex) {
                    throw new Exception("A error occured while trying to update the Object Type Name");
                }
            }
        }

        /// <summary>
        /// Uses the same substring replacement as UpdateObjectTypeName, applied to AssemblyName,
        /// and swaps any failure for a generic Exception in the same way.
        /// </summary>
        public override void UpdateObjectAssemblyType(string currentAssembly, string assembly) {
            using (VistaDBConnection sqlConnection = new VistaConnection(dataLocation, dataPassword).DBConnection as VistaDBConnection) {
                sqlConnection.Open();

                try {
                    VistaDBCommand cmd = sqlConnection.CreateCommand();
                    cmd.CommandText = "UPDATE XPObjectType SET AssemblyName = REPLACE(AssemblyName, @currentAssembly, @assembly) where AssemblyName is not null;";
                    cmd.Parameters.AddWithValue("@currentAssembly", currentAssembly);
                    cmd.Parameters.AddWithValue("@assembly", assembly);
                    cmd.ExecuteScalar();
                } catch (Exception ex) {
                    throw new Exception("A error occured while trying to update the Object Type Name");
                }
            }
        }

        /// <summary>
        /// Renames the table with sp_rename. A VistaDB ObjectAlreadyExists error is ignored and the
        /// method returns; other VistaDB errors become a generic Exception, and non-VistaDB errors
        /// propagate unchanged.
        /// </summary>
        public override void UpdateTable(string currentName, string newName) {
            using (VistaDBConnection sqlConnection = new VistaConnection(dataLocation, dataPassword).DBConnection as VistaDBConnection) {
                sqlConnection.Open();

                try {
                    VistaDBCommand cmd = sqlConnection.CreateCommand();
                    cmd.CommandText = string.Format("sp_rename '{0}', '{1}'; ", currentName, newName);
                    cmd.ExecuteScalar();
                } catch (VistaDBException e)
                {
                        if (e.ErrorCode == (long)VistaDBInvalidOperationCode.ObjectAlreadyExists)
                    {
                            return;
                    }
                    throw new Exception("A error occured while trying to update the Table Name");
                }
            }
        }

        /// <summary>
        /// Selects the formObject names whose calneMex row with the same Oid has a non-null
        /// gcRecord, then drops those tables through DropTables. The connection is never opened
        /// here; the data adapter's Fill opens and closes a closed connection itself.
        /// </summary>
        public void UpdateModel() {
            using (VistaDBConnection sqlConnection = new VistaConnection(dataLocation, dataPassword).DBConnection as VistaDBConnection) {
                string sql = @"SELECT formObject.name
                        FROM formObject, calneMex
                        WHERE formObject.Oid = calneMex.Oid AND calneMex.gcRecord is not null;";
                DataTable dtTbl = new DataTable();
                using (VistaDBCommand cmd = sqlConnection.CreateCommand()) {

                    cmd.CommandText = sql;
                    using (VistaDBDataAdapter da = new VistaDBDataAdapter()) {
                        da.SelectCommand = cmd;
                        da.Fill(dtTbl);
                    }

                    if (dtTbl.Rows.Count > 0) {
                        List<DataRow> dr = dtTbl.AsEnumerable().ToList();
                        List<string> tableNames = new List<string>();
                        foreach (DataRow x in dr) {
                            tableNames.Add(x[0].ToString());
                        }
                        this.DropTables(tableNames);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every row of XPObjectType on its own connection, then calls UpdateSchema on a
        /// session from the registered IConnectionManager.
        /// </summary>
        public override void DropObjectTypes() {
            string deleteTypeSql = "DELETE FROM XPObjectType";

            using (VistaDBConnection sqlConnection = new VistaConnection(dataLocation, dataPassword).DBConnection as VistaDBConnection) {
                sqlConnection.Open();
                VistaDBCommand command = sqlConnection.CreateCommand();
                command.CommandText = deleteTypeSql;
                command.ExecuteNonQuery();
            }

            using (IDbSession baseSession = TypeRepository.GetItem<IConnectionManager>().GetSession()) {
                baseSession.UpdateSchema();
            }
        }

        /// <summary>
        /// Handles each table in turn. It looks up the table's XPO type row and its parent
        /// constraint chain. Then, in one transaction, it deletes the CalneMex and XPObjectType
        /// rows for that type, reads the table's Oids, drops the constraints that touch the table,
        /// drops the table, drops the parent-side FK_&lt;table&gt;_Oid constraints, and deletes
        /// rows with the saved Oids from each parent table. A failure that reaches the outer catch
        /// rolls back only that table, and the loop goes on to the next one.
        /// </summary>
        public override void DropTables(IList<string> tableNames) {
            string formCleanUp = "DELETE FROM {0} WHERE {0}.Oid = '{1}'";
            string dropSql = "DROP TABLE {0}";
            string dropFk = "ALTER TABLE {0} DROP constraint {1}";
            // Name pattern compared against parent constraints; for example, ForeignTable Order
            // gives FK_Order_Oid.
            string uniqueFk = "FK_{0}_Oid";

            using (VistaDBConnection sqlConnection = new VistaConnection(dataLocation, dataPassword).DBConnection as VistaDBConnection) {
                //open connection
                sqlConnection.Open();
                // The foreign-key schema is read once, before the loop, so it still lists
                // constraints already dropped for earlier tables; drop attempts on those fail
                // inside empty catches.
                DataTable schemaTable = sqlConnection.GetSchema("FOREIGNKEYS");
                // One command object is reused for most statements; its text is reset before each
                // use, and its parameters are cleared around the type lookup.
                VistaDBCommand command = sqlConnection.CreateCommand();
                foreach (string tableName in tableNames) {

                    DataTable dtTbl = new DataTable();
                    command.CommandText = "Select * from XPObjectType WHERE TypeName = @typeName";
                    command.Parameters.Clear();
                    // Type names are assumed to be the table name under the
                    // QuabeRa.BusinessObjects namespace.
                    command.Parameters.AddWithValue("@typeName", string.Format("QuabeRa.BusinessObjects.{0}", tableName));
                    using (VistaDBDataAdapter da = new VistaDBDataAdapter()) {
                        da.SelectCommand = command;
                        da.Fill(dtTbl);
                    }
                    // Cleared so the later formatted statements do not carry the leftover
                    // @typeName parameter.
                    command.Parameters.Clear();

                    List<TableConstraint> parentTables = GetParentConstraints(tableName, schemaTable);
                    using (VistaDBTransaction transaction = sqlConnection.BeginTransaction()) {
                        try {
                            // The type row and base records go in the same transaction as the
                            // drop, so a failed drop keeps them.
                            if (dtTbl.Rows.Count > 0) {
                                // The first column of the first matching row is taken as the
                                // type's Oid and formatted into both deletes.
                                object value = dtTbl.Rows[0].ItemArray[0];
                                command.CommandText = string.Format("Delete from CalneMex WHERE ObjectType = {0}", value);
                                command.ExecuteNonQuery();
                                command.CommandText = string.Format("Delete from XPObjectType WHERE Oid = {0}", value);
                                command.ExecuteNonQuery();
                            }

                            DataTable dataTable = new DataTable();
                            using (VistaDBCommand cmd = sqlConnection.CreateCommand()) {
                                // The Oids are read before the drop, while the table still exists;
                                // a missing table only leaves this list empty.
                                cmd.CommandText = string.Format("Select Oid from {0}", tableName);
                                //ensure data adapter is disposed
                                using (VistaDBDataAdapter da = new VistaDBDataAdapter()) {
                                    try {
                                        da.SelectCommand = cmd;
                                        da.Fill(dataTable);
                                    } catch (Exception ex) {
                                        if (!ex.Message.Contains("does not exist")) {
                                            throw ex;
                                        }
                                    }
                                }
                            }

                            foreach (TableConstraint tableConstraint in GetTableConstraints(tableName, schemaTable)) {
                                if (tableConstraint.PrimaryTable == tableName || tableConstraint.ForeignTable == tableName) {
                                    try {
                                        // The constraint is dropped from its foreign table, which
                                        // is the table that holds it; failures are ignored.
                                        command.CommandText = string.Format(dropFk, tableConstraint.ForeignTable, tableConstraint.ConstraintName);
                                        command.ExecuteNonQuery();
                                    } catch (Exception) {
                                    }
                                }
                            }

                            // drop table
                            command.CommandText = string.Format(dropSql, tableName);
                            // Unlike the constraint drops, a failure here reaches the outer catch
                            // and rolls back this table's statements.
                            command.ExecuteNonQuery();

                            foreach (TableConstraint t in parentTables) {
                                // Removes only parent-chain constraints on other tables whose name
                                // matches the pattern; for example, ForeignTable Item with
                                // constraint FK_Item_Oid.
                                if (t.ForeignTable != tableName && t.ConstraintName == string.Format(uniqueFk, t.ForeignTable)) {
                                    try {
                                        command.CommandText = string.Format(dropFk, t.ForeignTable, t.ConstraintName);
                                        command.ExecuteNonQuery();
                                    } catch (Exception) {
                                    }
                                }
                            }

                            // Deletes each saved Oid from every parent table in the chain; a
                            // delete that fails skips the remaining parents for that Oid only.
                            foreach (var x in dataTable.AsEnumerable().ToList()) {
                                try {
                                    var Oid = x[0].ToString();
                                    foreach (var t in parentTables) {
                                        if (t.ForeignTable != tableName) {
                                            command.CommandText = string.Format(formCleanUp, t.ForeignTable, Oid);
                                            command.ExecuteNonQuery();
                                        }
                                    }
                                } catch (Exception) {
                                }
                            }
                            transaction.Commit();
                        } catch (Exception) {
                            // The rollback covers this table's statements only; tables handled
                            // earlier in the loop stay committed.
                            transaction.Rollback();
                        }

                        GC.Collect();
                    }
                }
            }
        }

        #region Private

        /// <summary>
        /// Follows the chain of foreign keys upward from the table. Column 5 is the foreign table,
        /// 9 the primary table and 2 the constraint name. Only the first constraint per table is
        /// followed, and the walk stops at CalneMex, on a return to the start table, or when
        /// a constraint repeats.
        /// </summary>
        private List<TableConstraint> GetParentConstraints(string tableName, DataTable constraintSchema) {
            List<TableConstraint> parents = new List<TableConstraint>();
            var consEnum = constraintSchema.AsEnumerable();
            // A table that never appears as a foreign table has no parents, so the list is
            // returned empty.
            var con = consEnum.Where(x => x.ItemArray[5].ToString() == tableName).FirstOrDefault();
            if (con == null) {
                return parents;
            }

            string currentName = tableName;
            while (!string.IsNullOrEmpty(currentName)) {
                var constraints = consEnum.Where(x => x.ItemArray[5].ToString() == currentName);
                var cItem = constraints.FirstOrDefault();
                if (cItem == null)
                    break;

                var consName = cItem.ItemArray[2].ToString();
                // A repeated constraint name ends the walk, which also stops cycles that do not
                // pass back through the start table.
                if (parents.Any(c => c.ConstraintName == consName)) {
                    return parents;
                }

                // Column 6 is kept as ForeignKey. For example, if Item's first constraint points
                // to Order and Order's points to CalneMex, the list holds Item→Order and then
                // Order→CalneMex, and the walk stops.
                parents.Add(new TableConstraint {
                    PrimaryTable = cItem.ItemArray[9].ToString(),
                    ForeignTable = currentName,
                    ForeignKey = cItem.ItemArray[6].ToString(),
                    ConstraintName = cItem.ItemArray[2].ToString()
                });
                currentName = cItem.ItemArray[9].ToString();
                if (currentName == tableName || currentName == "CalneMex") {
                    currentName = "";
                }
            }

            return parents;
        }

        /// <summary>
        /// Collects every schema row where the table is the foreign table (column 5) or the primary
        /// table (column 9). The result is empty unless the table appears at least once as a
        /// foreign table, and a repeated constraint name stops the scan, leaving out any rows after
        /// it.
        /// </summary>
        private List<TableConstraint> GetTableConstraints(string tableName, DataTable constraintSchema) {
            List<TableConstraint> constraints = new List<TableConstraint>();
            var consEnum = constraintSchema.AsEnumerable();
            var con = consEnum.Where(x => x.ItemArray[5].ToString() == tableName).FirstOrDefault();

            if (con == null) {
                return constraints;
            }

            string currentName = tableName;
            var results = consEnum.Where(x => x.ItemArray[5].ToString() == currentName || x.ItemArray[9].ToString() == currentName);
            if (results != null && results.Count() > 0) {
                foreach (var cItem in results) {
                    var consName = cItem.ItemArray[2].ToString();
                    if (constraints.Any(c => c.ConstraintName == consName)) {
                        return constraints;
                    }

                    constraints.Add(new TableConstraint {
                        PrimaryTable = cItem.ItemArray[9].ToString(),
                        ForeignTable = cItem.ItemArray[5].ToString(),
                        ForeignKey = cItem.ItemArray[6].ToString(),
                        ConstraintName = cItem.ItemArray[2].ToString()
                    });
                }
            }

            return constraints;
        }

        #endregion

        #region Static

        /// <summary>
        /// Clears all pools, then packs the file, opening it with oldPassword and setting profile
        /// as the new password, with a page size of 8.
        /// </summary>
        public static void PackDatabase(string dataPath, string profile = "", string oldPassword = "") {
            VistaDBConnection.ClearAllPools();
            using (VistaDB.DDA.IVistaDBDDA ddaObject = VistaDB.DDA.VistaDBEngine.Connections.OpenDDA()) {
                ddaObject.PageSize = 8;
                ddaObject.PackDatabase(dataPath, oldPassword, profile, 8, 0, false, false, null);
            }
        }

        /// <summary>
        /// Unlike the instance GetConnection, this connection string sets no pooling or
        /// compatibility option and always opens the file read-write.
        /// </summary>
        public static VistaDBConnection GetVistaDBConnection(string path, string profile = "") {
            return new VistaDBConnection(
                new VistaDBConnectionStringBuilder {
                    DataSource = path,
                    Password = profile,
                    OpenMode = VistaDB.VistaDBDatabaseOpenMode.NonexclusiveReadWrite,
                }.ConnectionString);
        }

        /// <summary>
        /// Waits five seconds, repairs the file, then packs it with the same password.
        /// </summary>
        public static void RepairVistaDatabase(string path, string profile = "") {
            System.Threading.Thread.Sleep(5000);
            VistaDBConnection.RepairDatabase(path, profile, null);
            VistaDBConnection.PackDatabase(path, profile, false, null);
        }
        #endregion
    }
}
