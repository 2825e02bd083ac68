/*
 * Connects a VistaDB database file to the XPO and XAF data layer and supplies schema and file
 * maintenance for it. One VistaDBConnection per instance is built lazily from a path and password
 * and kept in conn, and GetUnitOfWork and GetObjectSpace build new data layers over it. The
 * methods that drop tables, rename types or tables, or clear XPObjectType each open a separate
 * connection through a new VistaConnection. They read the FOREIGNKEYS schema and use
 * GetTableConstraints or GetParentConstraints to drop foreign keys before deleting rows or tables.
 * PurgeDeletedRecords instead works on a session's own connection and removes rows whose GCRecord
 * is set. The remaining methods repair, pack, copy, restore and convert database files by path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using QuabeRa.Data.BusinesObjects;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata.Helpers;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using VistaDB;
using VistaDB.Provider;
using VistaDB.Diagnostic;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Data.VistaDb
{
    public partial class VistaConnection : IConnection, IDatabaseTools, IDisposable
    {
        /// <summary>
        /// Shared connection for this instance. It is built by the first call to the three-argument
        /// GetConnection and returned unchanged by every later GetConnection call, GetUnitOfWork
        /// and GetObjectSpace. It stays null after the parameterless constructor until a
        /// path-taking GetConnection runs, and Dispose sets it back to null so the next such call
        /// builds a new one.
        /// </summary>
        VistaDBConnection conn;

        /// <summary>
        /// Leaves conn null; the instance has no database until a GetConnection overload with a
        /// path is called.
        /// </summary>
        public VistaConnection()
        {
        }

        /// <summary>
        /// Resolves to the two-string constructor with the default password from GetEmbedded, so
        /// new VistaConnection(path) and new VistaConnection(path, "") end up with the same
        /// connection settings.
        /// </summary>
        public VistaConnection(string dataPath)
            : this(dataPath, GetEmbedded())
        {

        }

        public VistaConnection(string dataPath, string profile = "")
        {
            // A null or empty profile means the default password; each overload repeats this
            // substitution, so every entry point gets it.
            if (string.IsNullOrEmpty(profile))
            {
                profile = GetEmbedded();
            }

            // The two-argument call binds to the IDbConnection overload, which forwards to the
            // three-argument one. The returned value is not needed because that call stores the
            // connection in conn. The connection is created here but not opened.
            GetConnection(dataPath, profile);
        }

        public UnitOfWork GetUnitOfWork()
        {
            // Each call builds a new XPO data layer over the same conn, using the XAF type info's
            // XPDictionary so XPO knows the persistent classes. DatabaseAndSchema lets XPO create
            // the database and missing schema objects.
            UnitOfWork uow = new UnitOfWork(
                XpoDefault.GetDataLayer((IDbConnection)conn, XpoTypesInfoHelper.GetXpoTypeInfoSource().XPDictionary, AutoCreateOption.DatabaseAndSchema)
                );
            return uow;
        }

        public IObjectSpace GetObjectSpace()
        {
            // The object space receives GetUnitOfWork as its factory, so every unit of work it
            // creates gets its own data layer, and all of them share conn.
            IObjectSpace os = new XPObjectSpace(XafTypesInfo.Instance, XpoTypesInfoHelper.GetXpoTypeInfoSource(), new CreateUnitOfWorkHandler(GetUnitOfWork));
            return os;
        }

        public IDbConnection GetConnection(string dataPath, string profile = "")
        {
            if (string.IsNullOrEmpty(profile))
            {
                profile = GetEmbedded();
            }

            // Forwards with pooling false; the result is the shared conn, typed as IDbConnection.
            return GetConnection(dataPath, profile, false);
        }

        public IDbConnection GetConnection()
        {
            // Returns the stored connection as is, which is null for a parameterless-constructed
            // or disposed instance.
            return conn;
        }

        public VistaDBConnection GetConnection(string path, string profile = "", bool pooling = false)
        {
            // Path and profile only matter on the first call. Once conn exists, later calls return
            // it unchanged, so a second call with a different path still returns the connection to
            // the first file. The connection is built but not opened; the maintenance methods call
            // Open themselves.
            if (conn == null)
            {
                if (string.IsNullOrEmpty(profile))
                {
                    profile = GetEmbedded();
                }

                // NonexclusiveReadWrite allows other connections to the same file while this one
                // is in use, such as the separate ones opened by the maintenance methods.
                VistaDBConnectionStringBuilder conStrBuilder = new VistaDBConnectionStringBuilder
                {
                    DataSource = path,
                    Password = profile,
                    OpenMode = VistaDBDatabaseOpenMode.NonexclusiveReadWrite,
                    Pooling = false
                };

                conn = new VistaDBConnection(conStrBuilder.ConnectionString);
                
            }
            return conn;
        }

        public string Datasource(Session session)
        {
            // Reads the file path from the session's connection; the cast throws
            // InvalidCastException when that connection is not a VistaDBConnection.
            return ((VistaDBConnection)(session.Connection)).DataSource;
        }

        public void Close()
        {
            // Closes only an open connection, so calling it twice, or on an instance without a
            // connection, does nothing.
            if (conn != null && conn.State == ConnectionState.Open)
            {
                conn.Close();
            }
        }

        public void ClearAllPool()
        {
            // ClearAllPools is static and empties every VistaDB connection pool in the process,
            // not only the pools tied to this instance.
            VistaDBConnection.ClearAllPools();
        }

        public void Dispose()
        {
            // Order: close the connection, empty the pools, then drop the reference. Afterwards
            // GetConnection() returns null until a path-taking overload builds a new connection.
            Close();
            ClearAllPool();
            conn = null;
        }

        public void DropTables(string dataPath, string profile = "")
        {
            // Builds the list of tables to drop and passes it to the list overload, which starts
            // with XPObjectType. A table from the TABLES schema is added unless it is excluded. A
            // table is excluded when an XPObjectType row names its class, or when a key joins it
            // to such a table. For example, with a row for 'QuabeRa.BusinessObjects.Software' and
            // a key from Software to Base, both Software and Base are kept and every other table
            // is listed.
            List<string> tables = new List<string> { "XPObjectType" };
            // A separate VistaConnection builds its own VistaDBConnection for this file and
            // profile; the using block disposes it when the scan ends, before the list overload
            // opens another one.
            using (VistaDBConnection connection = new VistaConnection(dataPath, profile).GetConnection() as VistaDBConnection)
            {
                // GetConnection creates the connection without opening it, so Open is required
                // before GetSchema or any command.
                connection.Open();
                // Schema rows of type TABLES; column 2 of each row is read below as the table
                // name.
                var schema = connection.GetSchema("TABLES").AsEnumerable();
                DataTable dataSource = new DataTable();
                VistaDBCommand cmd = connection.CreateCommand();
                // XPObjectType holds one row per persistent class with its full type name; only
                // that name is needed to derive table names.
                cmd.CommandText = "Select TypeName from XPObjectType";
                using (VistaDBDataAdapter vda = new VistaDBDataAdapter())
                {
                    vda.SelectCommand = cmd;
                    vda.Fill(dataSource);
                }

                var constraintSchema = connection.GetSchema("FOREIGNKEYS");
                var dsCollection = dataSource.AsEnumerable().ToList();
                List<string> exclusions = new List<string>();
                foreach (var row in dsCollection)
                {
                    // The table name is the text after the last dot of the type name. For
                    // 'QuabeRa.BusinessObjects.Software' the last dot is at index 23, so lastIndex
                    // is 24 and the name is 'Software'. A name with no dot gives LastIndexOf -1,
                    // so lastIndex is 0 and the whole string is used.
                    int lastIndex = row.ItemArray[0].ToString().LastIndexOf(".") + 1;
                    var tableName = row.ItemArray[0].ToString().Substring(lastIndex);
                    exclusions.Add(tableName);
                    // Both ends of each key found are excluded, so tables linked to a class table
                    // are kept. GetTableConstraints returns nothing unless the table is the
                    // foreign side of some key, so a class table that is only referenced by others
                    // adds no neighbours here.
                    var consch = GetTableConstraints(tableName, constraintSchema);
                    foreach (var cons in consch)
                    {
                        if (!exclusions.Contains(cons.PrimaryTable))
                        {
                            exclusions.Add(cons.PrimaryTable);
                        }
                        if (!exclusions.Contains(cons.ForeignTable))
                        {
                            exclusions.Add(cons.ForeignTable);
                        }
                    }

                }

                foreach (var row in schema)
                {
                    // Exclusions are compared exactly, including case, against the schema's table
                    // name.
                    string tableName = row.ItemArray[2].ToString();

                    if (!exclusions.Contains(tableName))
                    {
                        tables.Add(tableName);
                    }
                }
            }

            if (tables.Count > 0)
            {
                DropTables(dataPath, profile, tables);
            }
        }

        /// <summary>
        /// Drops each listed table in its own transaction. Before the drop, constraints that touch
        /// the table are removed. Afterwards, rows with the same Oid are deleted from the tables
        /// along its parent chain, its XPObjectType row and the CalneMex rows of that type
        /// are removed, and the FK_&lt;table&gt;_Oid links of the chain are recreated. A failure
        /// rolls back only the current table; the loop then moves on to the next one.
        /// </summary>
        public virtual void DropTables(string dataPath, string profile, List<string> tables)
        {
            // Both {0} slots take the table name: with table B and Oid g1 the text is DELETE FROM
            // B WHERE B.Oid = 'g1'.
            string deleteQuery = "DELETE FROM {0} WHERE {0}.Oid = '{1}'";
            string queryTemplate = @"DROP TABLE {0}";
            string removeContsraintTemplate = "ALTER TABLE {0} DROP constraint {1}";
            // Name pattern of the Oid links in a parent chain; for table B it gives FK_B_Oid. Only
            // chain links with exactly this name are dropped and recreated around the row deletes.
            string constraintTemplate = "FK_{0}_Oid";
            using (VistaDBConnection connection = new VistaConnection(dataPath, profile).GetConnection() as VistaDBConnection)
            {
                connection.Open();
                // Read once, before any drop, so every iteration works from this snapshot. Keys
                // dropped for an earlier table are still listed, and the attempts to drop them
                // again fail inside their own try blocks and are passed over.
                var constraintSchema = connection.GetSchema("FOREIGNKEYS");
                // One command serves all DDL and DML for the whole loop; it is created before any
                // transaction begins.
                VistaDBCommand cmd = connection.CreateCommand();
                try
                {
                    // Two fixed keys are dropped once before the loop, each in its own try, so a
                    // missing key on one table does not stop the other. This method does not add
                    // them back.
                    cmd.CommandText = string.Format(removeContsraintTemplate, "CalneMex", "FK_CalneMex_ObjectType");
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                }

                try
                {
                    cmd.CommandText = string.Format(removeContsraintTemplate, "ModuleObjectBase", "FK_ModuleObjectBase_ObjectType");
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {

                }

                foreach (var table in tables)
                {

                    // The parent chain is taken from the snapshot before the transaction and
                    // before the table is dropped, because the delete and re-add steps below still
                    // need it after the table is gone.
                    var parentConstraints = GetParentConstraints(table, constraintSchema);
                    using (VistaDBTransaction transaction = connection.BeginTransaction())
                    {
                        try
                        {
                            // Oids are read before the drop: after DROP TABLE they can no longer
                            // be queried, and they are needed to delete the matching rows in the
                            // parent chain.
                            DataTable data = new DataTable();
                            using (VistaDBCommand cmd2 = connection.CreateCommand())
                            {
                                cmd2.CommandText = string.Format("Select Oid from {0}", table);
                                using (VistaDBDataAdapter vda = new VistaDBDataAdapter())
                                {
                                    vda.SelectCommand = cmd2;
                                    vda.Fill(data);
                                }
                            }

                            // Every key with the table on either side is dropped first. Each key
                            // is addressed through its foreign table, the table that holds the
                            // key. Each drop has its own try, so a key that is already gone does
                            // not stop the rest.
                            var constraints = GetTableConstraints(table, constraintSchema);
                            foreach (var constraint in constraints)
                            {
                                if (constraint.PrimaryTable == table || constraint.ForeignTable == table)
                                {
                                    try
                                    {
                                        cmd.CommandText = string.Format(removeContsraintTemplate, constraint.ForeignTable, constraint.ConstraintName);
                                        cmd.ExecuteNonQuery();
                                    }
                                    catch (Exception ex)
                                    {

                                    }
                                }
                            }

                            // The drop has no inner try: if it fails, the outer catch rolls back
                            // everything done for this table and the loop moves on.
                            cmd.CommandText = string.Format(queryTemplate, table);
                            cmd.ExecuteNonQuery();

                            // The chain's first entry belongs to the table itself, since its
                            // ForeignTable equals table, and is skipped. For a chain A -> B -> C,
                            // dropping A removes only the key named FK_B_Oid from B, so B's rows
                            // can be deleted next.
                            foreach (var constraint in parentConstraints)
                            {
                                if (constraint.ForeignTable != table)
                                {
                                    if (constraint.ConstraintName == string.Format(constraintTemplate, constraint.ForeignTable))
                                    {
                                        try
                                        {
                                            cmd.CommandText = string.Format(removeContsraintTemplate, constraint.ForeignTable, constraint.ConstraintName);
                                            cmd.ExecuteNonQuery();
                                        }
                                        catch (Exception ex)
                                        {

                                        }
                                    }

                                }
                            }

                            List<DataRow> oidCollections = data.AsEnumerable().ToList();
                            foreach (DataRow row in oidCollections)
                            {
                                // Per-Oid try: if one delete fails, the remaining parents for that
                                // Oid are skipped and the next Oid is processed. In the A -> B ->
                                // C example, each Oid of A is deleted from B only; C's rows stay.
                                try
                                {
                                    string primaryKey = row[0].ToString();
                                    foreach (var constraint in parentConstraints)
                                    {
                                        if (constraint.ForeignTable != table)
                                        {
                                            cmd.CommandText = string.Format(deleteQuery, constraint.ForeignTable, primaryKey);
                                            cmd.ExecuteNonQuery();
                                        }
                                    }

                                }
                                catch (Exception ex)
                                {

                                }
                            }

                            DataTable typeTable = new DataTable();
                            // The stored type name is expected to be the table name under the
                            // QuabeRa.Builder.Client.UI namespace. Tables of other types leave
                            // XPObjectType unchanged.
                            cmd.CommandText = string.Format("Select * from XPObjectType WHERE TypeName = 'QuabeRa.Builder.Client.UI.{0}'", table);
                            using (VistaDBDataAdapter vda = new VistaDBDataAdapter())
                            {
                                vda.SelectCommand = cmd;
                                vda.Fill(typeTable);
                            }

                            // Only the first matching row is used; column 0 of Select * is taken
                            // as its Oid.
                            if (typeTable.Rows.Count > 0)
                            {
                                var typeOid = typeTable.Rows[0].ItemArray[0];
                                // CalneMex rows that point at this type are removed before the
                                // XPObjectType row they refer to. The Oid is inserted without
                                // quotes.
                                cmd.CommandText = string.Format("Delete from CalneMex WHERE ObjectType = {0}", typeOid);
                                cmd.ExecuteNonQuery();

                                cmd.CommandText = string.Format("Delete from XPObjectType WHERE Oid = {0}", typeOid);
                                cmd.ExecuteNonQuery();
                            }

                            // Re-adds, under the same name, each FK_<table>_Oid link removed
                            // above, from the child's Oid to its primary table's Oid. In the A ->
                            // B -> C example this runs ALTER TABLE B ADD CONSTRAINT FK_B_Oid
                            // FOREIGN KEY(Oid) REFERENCES C(Oid).
                            string addConstraintTemplate = "ALTER TABLE {0} ADD CONSTRAINT {1} FOREIGN KEY(Oid) REFERENCES {2}(Oid)";
                            foreach (var constraint in parentConstraints)
                            {
                                if (constraint.ForeignTable != table)
                                {
                                    if (constraint.ConstraintName == string.Format(constraintTemplate, constraint.ForeignTable))
                                    {
                                        try
                                        {
                                            cmd.CommandText = string.Format(addConstraintTemplate, constraint.ForeignTable, constraint.ConstraintName, constraint.PrimaryTable);
                                            cmd.ExecuteNonQuery();
                                        }
                                        catch (Exception ex)
                                        {

                                        }
                                    }
                                }
                            }

                            // Commit happens only after every step for this table either succeeded
                            // or was passed over by its inner catch.
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                        }
                        // Runs after every table, whether it committed or rolled back.
                        GC.Collect();
                    }
                }
            }
        }

        /// <summary>
        /// Renames a class in XPObjectType by exact match on TypeName. Values go in as parameters,
        /// so names containing quotes need no escaping, and AddParameter turns null into an empty
        /// string. No matching row is not an error, since the affected count is not read.
        /// </summary>
        public void UpdateObjectTypeName(string dataPath, string profile, string currentName, string newName)
        {
            using (VistaDBConnection connection = new VistaConnection(dataPath, profile).GetConnection() as VistaDBConnection)
            {
                connection.Open();

                try
                {
                    DbCommand command = connection.CreateCommand();
                    command.CommandText = @"UPDATE XPObjectType SET TypeName=@newName
                                            WHERE TypeName=@currentName";
                    AddParameter(command, "@newName", newName);
                    AddParameter(command, "@currentName", currentName);
                    command.ExecuteScalar();

                }
                catch (Exception ex)
                {
                    // Any failure after Open is replaced by a generic Exception with a fixed
                    // message; a failure in Open itself propagates unchanged.
                    throw new Exception("A error occured while trying to update the Object Type Name");
                }
            }
        }

        /// <summary>
        /// Same as the four-argument overload, but it also sets AssemblyName on the renamed rows.
        /// </summary>
        public void UpdateObjectTypeName(string dataPath, string profile, string currentName, string newName, string assembly)
        {
            using (VistaDBConnection connection = new VistaConnection(dataPath, profile).GetConnection() as VistaDBConnection)
            {
                connection.Open();

                try
                {
                    DbCommand command = connection.CreateCommand();
                    command.CommandText = @"UPDATE XPObjectType SET TypeName=@newName, AssemblyName=@assembly
                                            WHERE TypeName=@currentName";
                    AddParameter(command, "@newName", newName);
                    AddParameter(command, "@assembly", assembly);
                    AddParameter(command, "@currentName", currentName);
                    command.ExecuteScalar();

                }
                catch (Exception ex)
                {
                    throw new Exception("A error occured while trying to update the Object Type Name");
                }
            }
        }

        static void AddParameter(DbCommand command, string name, string value)
        {
            // Creates the parameter through the command, so it belongs to the same provider as the
            // connection. A null value is stored as an empty string; for currentName this means
            // the update matches rows whose TypeName is empty.
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? string.Empty;
            command.Parameters.Add(parameter);
        }

        /// <summary>
        /// Renames a table with sp_rename, placing both names inside single quotes in the SQL text.
        /// A VistaDBException with ErrorCode 126 ends the method quietly. Any other
        /// VistaDBException becomes a generic Exception, and other exception types propagate as
        /// they are.
        /// </summary>
        public void UpdateTable(string dataPath, string profile, string currentName, string newName)
        {
            using (VistaDBConnection connection = new VistaConnection(dataPath, profile).GetConnection() as VistaDBConnection)
            {
                connection.Open();

                try
                {
                    VistaDBCommand command = connection.CreateCommand();
                    command.CommandText = string.Format("sp_rename '{0}', '{1}'; ", currentName, newName);
                    command.ExecuteScalar();

                }
                catch (VistaDBException vdbe)
                {
                    if (vdbe.ErrorCode == 126)
                    {
                        return;
                    }

                    throw new Exception("A error occured while trying to update the Table Name");
                }
            }
        }

        /// <summary>
        /// Empties XPObjectType. Every foreign key with XPObjectType on either side is dropped
        /// first, each drop in its own try, and the keys are not added back. Any error after the
        /// schema read ends the method silently, while errors in Open or GetSchema propagate.
        /// </summary>
        public void ClearTypeTable(string dataPath, string profile = "")
        {
            string deleteQuery = "DELETE FROM {0}";
            string removeContsraintTemplate = "ALTER TABLE {0} DROP constraint {1}";
            using (VistaDBConnection connection = new VistaConnection(dataPath, profile).GetConnection() as VistaDBConnection)
            {
                connection.Open();
                var constraintSchema = connection.GetSchema("FOREIGNKEYS");
                string primaryTable = "XPObjectType";
                try
                {
                    var deleteOrder = new List<TableConstraint>();

                    // Column 5 is read as the foreign table and column 9 as the primary table, the
                    // same layout the constraint helpers use. The query is lazy, so Count() and
                    // the foreach each scan the schema again.
                    var rows = constraintSchema.AsEnumerable().Where(x => x.ItemArray[5].ToString() == primaryTable || x.ItemArray[9].ToString() == primaryTable);
                    if (rows != null && rows.Count() > 0)
                    {
                        foreach (DataRow row in rows)
                        {
                            var constName = row.ItemArray[2].ToString();
                            deleteOrder.Add(new TableConstraint
                            {
                                PrimaryTable = row.ItemArray[9].ToString(),
                                ForeignTable = row.ItemArray[5].ToString(),
                                ForeignKey = row.ItemArray[6].ToString(),
                                ConstraintName = constName
                            });
                        }
                    }

                    VistaDBCommand cmd = connection.CreateCommand();
                    foreach (var constraint in deleteOrder)
                    {
                        try
                        {
                            cmd.CommandText = string.Format(removeContsraintTemplate, constraint.ForeignTable, constraint.ConstraintName);
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {

                        }
                    }

                    // Runs after the drops and has no WHERE clause, so it removes every row of
                    // XPObjectType.
                    cmd.CommandText = string.Format(deleteQuery, primaryTable);
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex) { }
            }
        }

        /// <summary>
        /// Purges soft-deleted objects of every class in the session's dictionary. It uses the
        /// session's own connection, opening it only if it is not already open, and reads the
        /// FOREIGNKEYS schema once for all classes. PurgeTableRecords catches its own errors, so
        /// one failing class does not stop the others.
        /// </summary>
        public void PurgeDeletedRecords(Session session)
        {
            VistaDBConnection connection = (VistaDBConnection)(session.DataLayer.Connection);
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }
            var constraintSchema = connection.GetSchema("FOREIGNKEYS");
            foreach (XPClassInfo ci in session.Dictionary.Classes)
            {
                PurgeTableRecords(session, constraintSchema, ci, connection);
            }
        }

        /// <summary>
        /// Deletes the rows of one class whose GCRecord is set. It loads those objects, checks that
        /// the key is Oid, clears references to them in memory, then deletes by Oid in a
        /// transaction after dropping the table's keys. retry is true only for the single recursive
        /// attempt made after a rollback.
        /// </summary>
        void PurgeTableRecords(Session session, DataTable schema, XPClassInfo ci, VistaDBConnection connection, bool retry = false)
        {
            string deleteQuery = "DELETE FROM {0} WHERE {0}.Oid in";
            string tableName = ci.TableName;
            try
            {
                // The criteria NOT (GCRecord IS NULL) selects objects marked deleted. The final
                // true lets the collection include deleted objects, and BeforeTransaction
                // evaluates the criteria without the session's uncommitted changes.
                XPCollection deletedRecords = new XPCollection(PersistentCriteriaEvaluationBehavior.BeforeTransaction, session, ci, new NotOperator(new NullOperator(new OperandProperty(GCRecordField.StaticName))), true);
                // A class with no deleted objects runs no SQL.
                if (deletedRecords.Count == 0)
                {
                    return;
                }
                XPMemberInfo primaryProperty = null;
                // The first key property wins. A class whose key is missing or not named Oid, in
                // any case, is skipped, because the SQL below filters on an Oid column.
                foreach (XPMemberInfo prop in ci.PersistentProperties)
                {
                    if (prop.IsKey)
                    {
                        primaryProperty = prop;
                        break;
                    }
                }

                if (primaryProperty == null || primaryProperty.Name.ToLower() != "oid")
                {
                    return;
                }

                List<string> ids = new List<string>();
                foreach (object optimisticLockingRecordToDelete in deletedRecords)
                {
                    // For each object referencing the deleted one, every persistent member typed
                    // as this class that holds it is set to null. These changes are made on the
                    // session's objects, and this method does not commit them.
                    object[] references = session.CollectReferencingObjects(optimisticLockingRecordToDelete);
                    for (int i = 0; i < references.Length; i++)
                    {
                        foreach (XPMemberInfo member in session.Dictionary.GetClassInfo(references[i]).PersistentProperties)
                        {
                            if (member.IsPersistent && Equals(ci, member.ReferenceType) && Equals(member.GetValue(references[i]), optimisticLockingRecordToDelete))
                            {
                                member.SetValue(references[i], null);
                            }
                        }
                    }

                    // Objects with a null key add no id.
                    object primaryKey = primaryProperty.GetValue(optimisticLockingRecordToDelete);
                    if (primaryKey != null)
                    {
                        ids.Add(primaryKey.ToString());
                    }
                }

                using (VistaDBTransaction transaction = connection.BeginTransaction())
                {
                    // Keys are collected from the snapshot before RemoveTableConstraints drops
                    // them, so the related primary tables are still known for the deletes below.
                    var constraints = GetTableConstraints(tableName, schema);
                    VistaDBCommand cmd = connection.CreateCommand();
                    try
                    {
                        // Keys on either side of the table are dropped before the delete so
                        // referencing rows cannot block it; they are not added back.
                        RemoveTableConstraints(connection, tableName, schema);

                        //DELETE FROM {0} WHERE {0}.Oid in({1})
                        deleteQuery += " (";
                        // Builds the IN list from quoted ids. With ids g1 and g2 the text becomes
                        // DELETE FROM {0} WHERE {0}.Oid in ('g1','g2'), and string.Format then
                        // puts the table name into both {0} slots.
                        for (int i = 0; i < ids.Count; i++)
                        {
                            deleteQuery += string.Format("'{0}'", ids[i]);
                            if (i < ids.Count - 1)
                            {
                                deleteQuery += ",";
                            }
                        }
                        deleteQuery += ")";

                        // Delete errors are caught here, so the transaction still commits whatever
                        // deletes succeeded before the failure.
                        try
                        {
                            cmd.CommandText = string.Format(deleteQuery, tableName);
                            cmd.ExecuteNonQuery();
                            // The same id list is then deleted from each key's primary table, so
                            // rows sharing those Oids in related tables are removed too.
                            foreach (var fContraint in constraints)
                            {
                                cmd.CommandText = string.Format(deleteQuery, fContraint.PrimaryTable);
                                cmd.ExecuteNonQuery();
                            }
                        }
                        catch (Exception ex) { }

                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        // After a rollback the keys are dropped again and the whole purge for this
                        // class runs once more with retry true; the retry does not recurse
                        // further.
                        transaction.Rollback();
                        if (RemoveTableConstraints(connection, tableName, schema) && !retry)
                        {
                            PurgeTableRecords(session, schema, ci, connection, true);
                        }
                    }
                    cmd.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Any failure outside the transaction, such as loading the objects, ends with one
                // more attempt to drop the table's keys.
                RemoveTableConstraints(connection, tableName, schema);
            }
        }

        /// <summary>
        /// Drops every key that has tableName on either side, addressing each through its foreign
        /// table. Each drop is caught on its own, so one failure does not stop the rest; false is
        /// returned only if an exception escapes the loop.
        /// </summary>
        bool RemoveTableConstraints(VistaDBConnection connection, string tableName, DataTable schema)
        {
            string removeContsraintTemplate = "ALTER TABLE {0} DROP constraint {1}";
            var constraints = GetTableConstraints(tableName, schema);
            VistaDBCommand cmd = connection.CreateCommand();
            try
            {
                foreach (var constraint in constraints)
                {
                    try
                    {
                        cmd.CommandText = string.Format(removeContsraintTemplate, constraint.ForeignTable, constraint.ConstraintName);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {

                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        List<QuabeRa.Data.BusinesObjects.TableConstraint> GetParentConstraints(string tableName, VistaDBConnection connection)
        {
            // Reads a fresh FOREIGNKEYS schema from the given connection, so the walk sees the
            // current keys rather than an earlier snapshot.
            var constraintSchema = connection.GetSchema("FOREIGNKEYS");
            return GetParentConstraints(tableName, constraintSchema);
        }

        /// <summary>
        /// Walks upward from tableName along foreign keys: each step takes the first key whose
        /// foreign table is the current name, records it, then moves to that key's primary table.
        /// The walk stops when no key is found, when a constraint name repeats (a cycle), or when
        /// it returns to the start table or reaches CalneMex. For example, A -&gt; B -&gt;
        /// CalneMex gives two entries and then stops.
        /// </summary>
        List<QuabeRa.Data.BusinesObjects.TableConstraint> GetParentConstraints(string tableName, DataTable constraintSchema)
        {
            List<QuabeRa.Data.BusinesObjects.TableConstraint> constraints = new List<QuabeRa.Data.BusinesObjects.TableConstraint>();

            var rows = constraintSchema.AsEnumerable();
            // A table that is never the foreign side of a key has no parents, so the empty list is
            // returned without entering the walk.
            if (rows.Where(x => x.ItemArray[5].ToString() == tableName).FirstOrDefault() == null)
            {
                return constraints;
            }
            string currentName = tableName;
            while (!string.IsNullOrEmpty(currentName))
            {
                var selectedRow = rows.Where(x => x.ItemArray[5].ToString() == currentName).FirstOrDefault();
                if (selectedRow == null)
                {
                    break;
                }
                // Column 2 is the constraint name; it is used both for cycle detection and later
                // to drop or re-add the key.
                var consName = selectedRow.ItemArray[2].ToString();
                if (constraints.Any(c => c.ConstraintName == consName))
                {
                    return constraints;
                }
                constraints.Add(new TableConstraint
                {
                    PrimaryTable = selectedRow.ItemArray[9].ToString(),
                    ForeignTable = currentName,
                    ForeignKey = selectedRow.ItemArray[6].ToString(),
                    ConstraintName = selectedRow.ItemArray[2].ToString()
                });
                currentName = selectedRow.ItemArray[9].ToString();
                if (currentName == tableName || currentName == "CalneMex")
                {
                    currentName = "";
                }
            }
            return constraints;
        }

        /// <summary>
        /// Collects every key with tableName on either side, like GetTableConstraints, but without
        /// the stop at a repeated name, so duplicate rows are kept. As there, a table that is only
        /// referenced and never referencing gets an empty list.
        /// </summary>
        List<QuabeRa.Data.BusinesObjects.TableConstraint> DropTableConstraints(string tableName, DataTable constraintSchema)
        {
            List<QuabeRa.Data.BusinesObjects.TableConstraint> constraints = new List<QuabeRa.Data.BusinesObjects.TableConstraint>();

            var rows = constraintSchema.AsEnumerable();
            if (rows.Where(x => x.ItemArray[5].ToString() == tableName).FirstOrDefault() == null)
            {
                return constraints;
            }
            string currentName = tableName;
            var childRows = rows.Where(x => x.ItemArray[5].ToString() == currentName || x.ItemArray[9].ToString() == currentName);
            if (childRows != null && childRows.Count() > 0)
            {
                foreach (DataRow row in childRows)
                {
                    var constName = row.ItemArray[2].ToString();
                    constraints.Add(new TableConstraint
                    {
                        PrimaryTable = row.ItemArray[9].ToString(),
                        ForeignTable = row.ItemArray[5].ToString(),
                        ForeignKey = row.ItemArray[6].ToString(),
                        ConstraintName = row.ItemArray[2].ToString()
                    });
                }
            }

            return constraints;
        }

        /// <summary>
        /// Returns the keys that have tableName as foreign or primary table, but only when the
        /// table is the foreign side of at least one key. Example: keys B -&gt; A and A -&gt; C
        /// give both entries for A, but if only B -&gt; A existed the early return would give an
        /// empty list. At the first constraint name already collected it returns what it has,
        /// leaving out any rows after it.
        /// </summary>
        List<QuabeRa.Data.BusinesObjects.TableConstraint> GetTableConstraints(string tableName, DataTable constraintSchema)
        {
            List<QuabeRa.Data.BusinesObjects.TableConstraint> constraints = new List<QuabeRa.Data.BusinesObjects.TableConstraint>();

            var rows = constraintSchema.AsEnumerable();
            if (rows.Where(x => x.ItemArray[5].ToString() == tableName).FirstOrDefault() == null)
            {
                return constraints;
            }
            string currentName = tableName;
            var childRows = rows.Where(x => x.ItemArray[5].ToString() == currentName || x.ItemArray[9].ToString() == currentName);
            if (childRows != null && childRows.Count() > 0)
            {
                foreach (DataRow row in childRows)
                {
                    var consName = row.ItemArray[2].ToString();
                    if (constraints.Any(c => c.ConstraintName == consName))
                    {
                        return constraints;
                    }
                    constraints.Add(new TableConstraint
                    {
                        PrimaryTable = row.ItemArray[9].ToString(),
                        ForeignTable = row.ItemArray[5].ToString(),
                        ForeignKey = row.ItemArray[6].ToString(),
                        ConstraintName = row.ItemArray[2].ToString()
                    });
                }
            }

            return constraints;
        }

        public void RepairDatabase(string dataPath, string profile = "")
        {
            // A null or empty profile means the default password.
            if (string.IsNullOrEmpty(profile))
            {
                profile = GetEmbedded();
            }
            // Waits a fixed five seconds, then repairs and packs the file through VistaDB's static
            // methods, which work on the path and do not use conn.
            System.Threading.Thread.Sleep(5000);
            VistaDBConnection.RepairDatabase(dataPath, profile, null);
            VistaDBConnection.PackDatabase(dataPath, profile, false, null);
        }

        public void BackupDatabase(string dataPath, string destination)
        {
            // A plain file copy that overwrites destination; it does not close or flush conn
            // first.
            System.IO.File.Copy(dataPath, destination, true);
        }

        /// <summary>
        /// The backup is copied over dataPath only when dataPath already exists. The backup file is
        /// deleted only after it has been copied.
        /// </summary>
        public void RestoreDatabase(string backup, string dataPath)
        {
            if (System.IO.File.Exists(backup))
            {
                // The five-second pause runs whenever the backup exists, even if dataPath turns
                // out to be missing.
                System.Threading.Thread.Sleep(5000);
                if (System.IO.File.Exists(dataPath))
                {
                    System.IO.File.Copy(backup, dataPath, true);
                    System.IO.File.Delete(backup);
                }
            }
        }

        /// <summary>
        /// Converts a file whose extension contains "cysalin" into a copy with the ".brirera" extension in
        /// the same folder. The copy is repaired and its type names are moved to the
        /// QuabeRa.BusinessObjects namespace. If that file already exists, the original path is
        /// returned and nothing is converted. For "C:\d\app.v1.cysalin" the result is "C:\d\app.brirera",
        /// because only the text before the first dot is kept.
        /// </summary>
        public string UpdateDatabase(string dataPath)
        {
            System.IO.FileInfo file = new System.IO.FileInfo(dataPath);
            // Uses Contains rather than an exact match, so any extension holding that text is
            // converted.
            if (file.Extension.Contains("cysalin"))
            {
                string filename = file.Name.Split('.').ElementAt(0);
                filename = string.Format("{0}.brirera", filename);
                // The new path uses the source folder and a backslash separator.
                filename = string.Format("{0}\\{1}", file.DirectoryName, filename);
                if (!System.IO.File.Exists(filename))
                {
                    System.IO.File.Copy(dataPath, filename, true);
                    // An empty profile makes RepairDatabase use the default password. The
                    // type-name update runs only after the repair and pack have finished.
                    RepairDatabase(filename, "");
                    UpdateObjectClass(filename);
                    return filename;
                }
            }
            return dataPath;
        }

        /// <summary>
        /// Maps each type name from QuabeRa.Core.BusinessObjects and
        /// QuabeRa.Builder.Core.BusinessObjects to the same class under QuabeRa.BusinessObjects.
        /// Rows already carrying the new name are not matched.
        /// </summary>
        void UpdateObjectClass(string dataPath)
        {
            // Opens with the default password from GetEmbedded. The statements below run one by
            // one without a transaction; an exception stops the rest and propagates after the
            // using blocks dispose the command and connection.
            using (VistaDBConnection connection = new VistaConnection(dataPath).GetConnection() as VistaDBConnection)
            {
                using (VistaDBCommand cmd = new VistaDBCommand())
                {
                    cmd.Connection = connection;
                    cmd.Connection.Open();
                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.BO'
                                            WHERE TypeName='QuabeRa.Core.BusinessObjects.BO'";
                    cmd.ExecuteScalar();

                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.BOProperty'
                                            WHERE TypeName='QuabeRa.Core.BusinessObjects.BOProperty'";
                    cmd.ExecuteScalar();

                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.BORelation'
                                            WHERE TypeName='QuabeRa.Core.BusinessObjects.BORelation'";
                    cmd.ExecuteScalar();

                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.Browser'
                                            WHERE TypeName='QuabeRa.Core.BusinessObjects.Browser'";
                    cmd.ExecuteScalar();

                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.Calculation'
                                            WHERE TypeName='QuabeRa.Core.BusinessObjects.Calculation'";
                    cmd.ExecuteScalar();

                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.PropertyRule'
                                            WHERE TypeName='QuabeRa.Core.BusinessObjects.PropertyRule'";
                    cmd.ExecuteScalar();

                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.BOPropertyItem'
                                            WHERE TypeName='QuabeRa.Core.BusinessObjects.BOPropertyItem'";
                    cmd.ExecuteScalar();

                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.Software'
                                            WHERE TypeName='QuabeRa.Core.BusinessObjects.Software'";
                    cmd.ExecuteScalar();

                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.StaticHyperlink'
                                            WHERE TypeName='QuabeRa.Core.BusinessObjects.StaticHyperlink'";
                    cmd.ExecuteScalar();

                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.StaticImage'
                                            WHERE TypeName='QuabeRa.Core.BusinessObjects.StaticImage'";
                    cmd.ExecuteScalar();

                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.StaticText'
                                            WHERE TypeName='QuabeRa.Core.BusinessObjects.StaticText'";
                    cmd.ExecuteScalar();

                    // Second block: the same eleven classes, this time coming from the
                    // QuabeRa.Builder.Core.BusinessObjects namespace.
                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.BO'
                                            WHERE TypeName='QuabeRa.Builder.Core.BusinessObjects.BO'";
                    cmd.ExecuteScalar();

                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.BOProperty'
                                            WHERE TypeName='QuabeRa.Builder.Core.BusinessObjects.BOProperty'";
                    cmd.ExecuteScalar();

                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.BORelation'
                                            WHERE TypeName='QuabeRa.Builder.Core.BusinessObjects.BORelation'";
                    cmd.ExecuteScalar();

                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.Browser'
                                            WHERE TypeName='QuabeRa.Builder.Core.BusinessObjects.Browser'";
                    cmd.ExecuteScalar();

                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.Calculation'
                                            WHERE TypeName='QuabeRa.Builder.Core.BusinessObjects.Calculation'";
                    cmd.ExecuteScalar();

                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.PropertyRule'
                                            WHERE TypeName='QuabeRa.Builder.Core.BusinessObjects.PropertyRule'";
                    cmd.ExecuteScalar();

                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.BOPropertyItem'
                                            WHERE TypeName='QuabeRa.Builder.Core.BusinessObjects.BOPropertyItem'";
                    cmd.ExecuteScalar();

                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.Software'
                                            WHERE TypeName='QuabeRa.Builder.Core.BusinessObjects.Software'";
                    cmd.ExecuteScalar();

                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.StaticHyperlink'
                                            WHERE TypeName='QuabeRa.Builder.Core.BusinessObjects.StaticHyperlink'";
                    cmd.ExecuteScalar();

                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.StaticImage'
                                            WHERE TypeName='QuabeRa.Builder.Core.BusinessObjects.StaticImage'";
                    cmd.ExecuteScalar();

                    cmd.CommandText = @"UPDATE XPObjectType SET TypeName='QuabeRa.BusinessObjects.StaticText'
                                            WHERE TypeName='QuabeRa.Builder.Core.BusinessObjects.StaticText'";
                    cmd.ExecuteScalar();

                    // Closed and disposed here, then disposed again when the using blocks end.
                    cmd.Connection.Close();
                    cmd.Dispose();
                }

                connection.Dispose();
            }
            // Runs once, after the connection has been disposed.
            GC.Collect();
        }

        #region " Static Functions "
        public static void PackDatabase(string dataPath, string profile = "")
        {
            // Packs through the DDA engine, not through any instance's conn. Pools are cleared
            // across the whole process first, profile is passed twice to PackDatabase, and an
            // empty profile means the default password.
            VistaDBConnection.ClearAllPools();
            if (string.IsNullOrEmpty(profile))
            {
                profile = GetEmbedded();
            }
            using (VistaDB.DDA.IVistaDBDDA engineConnection = VistaDB.DDA.VistaDBEngine.Connections.OpenDDA())
            {
                engineConnection.PageSize = 8;
                engineConnection.PackDatabase(dataPath, profile, profile, 8, 0, false, false, null);
            }
        }

        public static VistaDBConnection GetVistaDBConnection(string path, string profile = "")
        {
            if (string.IsNullOrEmpty(profile))
            {
                profile = GetEmbedded();
            }
            // Builds a new connection on every call and does not store it in conn; the caller
            // opens and disposes it. Pooling is left at the builder's default.
            VistaDBConnectionStringBuilder conStrBuilder = new VistaDBConnectionStringBuilder
            {
                DataSource = path,
                Password = profile,
                OpenMode = VistaDBDatabaseOpenMode.NonexclusiveReadWrite
            };

            return new VistaDBConnection(conStrBuilder.ConnectionString);
        }

        public static string GetEmbedded()
        {
            // Default password used by every constructor and method here that receives a null or
            // empty profile.
            return "DATABASE_PASSWORD_PLACEHOLDER";
        }
        #endregion
    }
}
