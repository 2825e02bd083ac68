// Stand-in for VistaDB, which no registry serves: runs SQL on a VistaDBConnection through SQLite; VistaDB's sp_rename becomes SQLite's ALTER TABLE ... RENAME TO, and renaming a table that is not there raises VistaDB's error 126; a query's COUNT gives an int, as VistaDB's does (SQLite's is a long).
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace VistaDB.Provider
{
    public class VistaDBCommand : DbCommand
    {
        private static readonly Regex Count = new Regex(@"^\s*select\s+count\s*\(", RegexOptions.IgnoreCase);

        private static readonly Regex Rename = new Regex(@"^\s*sp_rename\s+'([^']+)'\s*,\s*'([^']+)'\s*;?\s*$", RegexOptions.IgnoreCase);

        private readonly VistaDBParameterCollection parameters = new VistaDBParameterCollection();

        public VistaDBCommand()
        {
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new VistaDBConnection Connection { get; set; }

        public new VistaDBParameterCollection Parameters
        {
            get { return parameters; }
        }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (VistaDBConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new VistaDBParameter();
        }

        public override int ExecuteNonQuery()
        {
            using (var command = Build())
            {
                return VistaDBConnection.Run(() => command.ExecuteNonQuery());
            }
        }

        public override object ExecuteScalar()
        {
            using (var command = Build())
            {
                try
                {
                    object result = VistaDBConnection.Run(() => command.ExecuteScalar());
                    return result is long count && Count.IsMatch(CommandText ?? "") ? (object)(int)count : result;
                }
                catch (VistaDB.Diagnostic.VistaDBException ex) when (Rename.IsMatch(CommandText ?? "") && ex.Message.Contains("no such table"))
                {
                    throw new VistaDB.Diagnostic.VistaDBException((long)VistaDB.Diagnostic.VistaDBInvalidOperationCode.TableNotFound, ex.Message, ex);
                }
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var command = Build();
            return VistaDBConnection.Run(() => command.ExecuteReader(behavior));
        }

        private SqliteCommand Build()
        {
            var text = CommandText ?? string.Empty;
            var rename = Rename.Match(text);
            if (rename.Success)
            {
                text = string.Format("ALTER TABLE \"{0}\" RENAME TO \"{1}\"", rename.Groups[1].Value, rename.Groups[2].Value);
            }

            var command = new SqliteCommand(text, Connection.Inner) { CommandTimeout = CommandTimeout };
            foreach (VistaDBParameter parameter in parameters)
            {
                command.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.Value));
            }
            return command;
        }
    }
}
