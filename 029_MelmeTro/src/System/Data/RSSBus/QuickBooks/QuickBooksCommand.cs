using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using MelmeTro;

namespace System.Data.RSSBus.QuickBooks {
    /// <summary>
    /// A query on a QuickBooks table: SELECT * (or a list of columns) FROM table.
    /// The table's entry in the provider's table list names the entity it reads; the search
    /// operation of the connection's schema fetches it, and its rows come back in a
    /// QuickBooksDataReader.
    /// </summary>
    public class QuickBooksCommand : DbCommand {
        private static readonly Regex SelectPattern = new Regex(
            @"^\s*SELECT\s+(?<columns>.+?)\s+FROM\s+\[?(?<table>[A-Za-z0-9_]+)\]?\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private QuickBooksConnection connection;

        public QuickBooksCommand() {
            CommandType = CommandType.Text;
        }

        public QuickBooksCommand(string commandText, QuickBooksConnection connection) : this() {
            CommandText = commandText;
            this.connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new QuickBooksConnection Connection {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection {
            get { return connection; }
            set { connection = (QuickBooksConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection {
            get { throw new NotSupportedException("QuickBooks commands take no parameters."); }
        }

        protected override DbTransaction DbTransaction { get; set; }

        public new QuickBooksDataReader ExecuteReader() {
            return (QuickBooksDataReader)ExecuteDbDataReader(CommandBehavior.Default);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) {
            if (connection == null) throw new InvalidOperationException("The command has no connection.");
            connection.EnsureOpen();
            if (CommandType != CommandType.Text) throw new NotSupportedException("Only text commands are supported.");

            Match select = SelectPattern.Match(CommandText ?? "");
            if (!select.Success) throw new RSBException("SQL", "Only SELECT columns FROM table is supported: " + CommandText);
            QuickBooksTable table = QuickBooksTable.Find(select.Groups["table"].Value);

            RSBItem input = new RSBItem();
            input.SetAttr("entityname", table.Entity);
            input.SetAttr("objecttype", table.ObjectType);
            DataTable result = table.CreateTable(select.Groups["columns"].Value);
            List<RSBItem> rows = connection.Run(connection.IsOnline ? "quickbooksadoOnlineSearch" : "quickbooksadoDesktopSearch", input);
            foreach (RSBItem item in rows) {
                DataRow row = result.NewRow();
                foreach (DataColumn column in result.Columns) {
                    string value = item.GetAttr(column.ColumnName);
                    row[column] = value == null ? (object)DBNull.Value : value;
                }
                result.Rows.Add(row);
            }
            return new QuickBooksDataReader(result);
        }

        public override int ExecuteNonQuery() {
            throw new NotSupportedException("Only SELECT statements are supported.");
        }

        public override object ExecuteScalar() {
            using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default)) {
                return reader.Read() ? reader.GetValue(0) : null;
            }
        }

        public override void Cancel() {
        }

        public override void Prepare() {
        }

        protected override DbParameter CreateDbParameter() {
            throw new NotSupportedException("QuickBooks commands take no parameters.");
        }
    }
}
