/*
 * Builds and caches the parameterized INSERT, UPDATE, DELETE and SELECT statements that write a
 * table's cached rows back through its connection. On first use, each command method builds the
 * SQL and its column list from the given record's schema and creates the command through
 * connection.N. On every call it clears the command's parameters and refills the shared parameter
 * list with that record's values, in column-list order. Release disposes the commands so the next
 * call rebuilds them. Column positions are 1-based, as ColumnSchema expects.
 */
using System;
using System.Text;
using System.Data.Common;
using System.Data.OleDb;

using MelmeTro.Formatters;

namespace rqo40A {
	internal sealed class CachedRowCommands {
		private string insertSql;
		private string updateSql;
		private string deleteSql;
		private string selectSql;
		private DbCommand insertCommand;
		private DbCommand updateCommand;
		private DbCommand deleteCommand;
		private DbCommand selectCommand;
		private TypedList<int> insertColumns;
		private TypedList<int> updateColumns;
		private TypedList<int> deleteColumns;
		private TypedList<int> selectColumns;
		/// <summary>
		/// Shared by all four commands, so it holds only the values from the most recent command
		/// call.
		/// </summary>
		private TypedList<Ml> parameters;
		private Tx table;
		private MY connection;
		/// <summary>
		/// A one-element array so that BuildUpdate can report through its argument that the update
		/// turned into a key-only SELECT.
		/// </summary>
		private bool[] selectOnly = new bool[1];

		public CachedRowCommands(Tx table) {
			this.table = table;
			connection = table.r();
			parameters = new TypedList<Ml>();
		}

		/// <summary>
		/// Setting the fields to null makes the next command call rebuild its SQL and column list
		/// from the record it is given.
		/// </summary>
		public void Release() {
			if (insertCommand != null) { insertCommand.Dispose(); }
			if (updateCommand != null) { updateCommand.Dispose(); }
			if (deleteCommand != null) { deleteCommand.Dispose(); }
			if (selectCommand != null) { selectCommand.Dispose(); }
			insertCommand = null;
			updateCommand = null;
			deleteCommand = null;
			selectCommand = null;
		}

		public bool IsSelectOnly() { return selectOnly[0]; }

		/// <summary>
		/// Adds one entry per listed column, pairing its DbType with the record's value, so the
		/// order of the column list decides which placeholder each value fills.
		/// </summary>
		private void FillParameters(T record, TypedList<int> columns) {
			parameters.Clear();
			for (int index = 0; index < columns.GetCount(); index++) {
				parameters.Add(new Ml(ColumnSchema.DbTypeOf(record,columns.ItemAt(index)),ColumnSchema.Value(record,columns.ItemAt(index))));
			}
		}

		public string InsertSql() { return insertSql; }
		public string UpdateSql() { return updateSql; }
		public string DeleteSql() { return deleteSql; }
		public string SelectSql() { return selectSql; }

		/// <summary>
		/// The SQL comes from the first record passed in; later records reuse it and are assumed to
		/// share that schema.
		/// </summary>
		public DbCommand InsertCommand(T record) {
			if (insertCommand == null) {
				insertColumns = new TypedList<int>();
				
				insertSql = BuildInsert(record, insertColumns);
				insertCommand = connection.N( insertSql , true);
			}
			insertCommand.Parameters.Clear();
			FillParameters(record, insertColumns);
			return insertCommand;
		}

		public DbCommand UpdateCommand(T record) {
			if (updateCommand == null) {
				updateColumns = new TypedList<int>();

				updateSql = BuildUpdate(record, updateColumns, selectOnly);
				updateCommand = connection.N( updateSql , true);
			}
			updateCommand.Parameters.Clear();
			FillParameters(record, updateColumns);
			return updateCommand;
		}

		public DbCommand DeleteCommand(T record) {
			if (deleteCommand == null) {
				deleteColumns = new TypedList<int>();

				deleteSql = BuildDelete(record, deleteColumns);
				deleteCommand = connection.N( deleteSql, true);
			}
			deleteCommand.Parameters.Clear();
			FillParameters(record, deleteColumns);
			return deleteCommand;
		}

		/// <summary>
		/// Returns null when the table has no key columns, because BuildSelect then yields no SQL,
		/// so callers have to handle null.
		/// </summary>
		public DbCommand SelectCommand(T record) {
			if (selectCommand == null) {
				selectColumns = new TypedList<int>();

				selectSql = BuildSelect(record, selectColumns);
				if (selectSql != null) {
					selectCommand = connection.N( selectSql , true);
				}
			}
			if (selectCommand != null) {
				selectCommand.Parameters.Clear();
				FillParameters(record, selectColumns);
			}
			return selectCommand;
		}

		public TypedList<Ml> Parameters() { return parameters; }

		/// <summary>
		/// Selects by key columns only, numbering the placeholders p1, p2 and so on in key order
		/// after the connection's prefix. Returns null when no column is a key.
		/// </summary>
		private string BuildSelect(T record, TypedList<int> columns) {
			int count = ColumnSchema.ColumnCount(record);
			for (int column = 1; column <= count; column++) {
				if (ColumnSchema.IsKey(table, record, column)) { columns.Add(column); }
			}


			if (columns.GetCount() <= 0) { return null; }

			TextBuffer sql = new TextBuffer();
			String prefix = connection.NH();
			sql.Append("SELECT * FROM ").Append(connection.q(table.N())).Append(" WHERE ");

			int number = 1;
			for (int index = 0; index < columns.GetCount(); index++) {
				if (index > 0) { sql.Append(" AND "); }
				int column = columns.ItemAt(index);
				String name = ColumnSchema.ColumnName(record,column);
				sql.Append(connection.q(name)).Append("=").Append(prefix + "p" + number++);
			}

			return sql.GetText();
		}

		/// <summary>
		/// Example with columns id (key), name and age: the result is "UPDATE t SET name = p1, age
		/// = p2 WHERE id = p3" (names quoted, placeholders prefixed by the connection) and columns
		/// becomes [2, 3, 1], so values fill the SET placeholders first and the keys last.
		/// Expression columns are skipped before the key check.
		/// </summary>
		private string BuildUpdate(T record, TypedList<int> columns, bool[] keysOnly) {
			StringBuilder sql = new StringBuilder();
			keysOnly[0] = false;
			String prefix = connection.NH();
			int number = 1;

			sql.Append("UPDATE ").Append(connection.q(table.N())).Append(" SET ");
			bool first = true;
			TypedList<int> keys = new TypedList<int>();
			int count = ColumnSchema.ColumnCount(record);
			for (int column = 1; column <= count; column++) {
				if (ColumnSchema.IsExpression(record,column)) { continue; }
				bool isKey = ColumnSchema.IsKey(table,record,column);
				if (isKey) {
					keys.Add(column);
					continue;
				}

				if (!first) { sql.Append(", "); }
				sql.Append(connection.q(ColumnSchema.ColumnName(record,column))).Append(" = ").Append(prefix).Append("p").Append(number++);
				columns.Add(column);
				first = false;
			}
			// Without key columns no WHERE clause could identify the row, so this throws.
			if (keys.GetCount() <= 0) { throw new Exception("Primary keys are required to update cached rows."); }
			if (first) {//只有主键变化了.
				keysOnly[0] = true;

				// When there are no non-key columns, the SET text is dropped and the statement
				// becomes a SELECT on the keys; numbering still starts at p1 because number was
				// never advanced.
				sql.Length = 0;
				sql.Append("SELECT * FROM ");
				sql.Append(connection.q(table.N()));
			}
			first = true;
			sql.Append(" WHERE ");
			for (int index = 0; index < keys.GetCount(); index++) {
				if (!first) { sql.Append(" AND "); }
				int key = keys.ItemAt(index);
				sql.Append(connection.q(ColumnSchema.ColumnName(record,key))).Append(" = ").Append(prefix).Append("p").Append(number++);
				columns.Add(key);
				first = false;
			}

			return sql.ToString();
		}

		/// <summary>
		/// Placeholders are named by column ordinal, not by a running count: if column 2 of three
		/// is an expression, the placeholders are p1 and p3 and columns is [1, 3]. columns must be
		/// empty on entry, since its count decides where the commas go.
		/// </summary>
		private string BuildInsert(T record, TypedList<int> columns) {
			int count = ColumnSchema.ColumnCount(record);			
			StringBuilder sql = new StringBuilder();
			String prefix = connection.NH();
			bool first = true;
			sql.Append("INSERT INTO ").Append(connection.q(table.N())).Append(" (");
			for ( var column = 1; column <= count; column++) {
				if (ColumnSchema.IsExpression(record,column)) { continue; }
				// The separator test uses whether a column was already written, not the ordinal.
				if (!first) { sql.Append(", "); }
				sql.Append(connection.q(ColumnSchema.ColumnName(record,column)));
				first = false;
			}
			sql.Append(") VALUES (");
			for ( var column = 1; column <= count; column++) {
				if (ColumnSchema.IsExpression(record,column)) { continue; }
				if (columns.GetCount() > 0) { sql.Append(", "); }
				sql.Append(prefix).Append("p").Append(column);
				columns.Add(column);
			}
			sql.Append(")");
			String result = sql.ToString();

			return result;
		}

		/// <summary>
		/// Matches on the key columns, or on every column (expression columns included) when
		/// table.akd.U().f() is non-null. Placeholders use the ordinal, as in BuildInsert, and it
		/// throws if no column qualifies.
		/// </summary>
		private string BuildDelete(T record, TypedList<int> columns) {
			int count = ColumnSchema.ColumnCount(record);			
			StringBuilder sql = new StringBuilder();
			String prefix = connection.NH();
			sql.Append("DELETE FROM ").Append(connection.q(table.N())).Append(" WHERE ");
			bool first = true;
			Ug source = table.akd;
			bool allColumns = ( source != null && source.U() != null && source.U().f() != null );
			for (int column = 1; column <= count; column++) {
				bool isKey = ColumnSchema.IsKey(table, record, column);
				if (isKey || allColumns) {
					if (!first) { sql.Append(" AND "); }
					sql.Append(connection.q(ColumnSchema.ColumnName(record,column))).Append(" = ").Append(prefix).Append("p").Append(column);
					columns.Add(column);
					first = false;
				}
			}
			if (first) {
				throw new Exception("Primary keys are required to update cache.");
			}

			String result = sql.ToString();

			return result;
		}
	}
}
