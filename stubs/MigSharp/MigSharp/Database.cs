// Stand-in for MigSharp, which no registry serves: runs what a migration's Up states, at once, on the migration's connection and transaction.
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace MigSharp
{
    internal class Database : IDatabase
    {
        private static readonly Regex BatchSeparator = new Regex(@"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        private readonly RuntimeContext _context;

        public Database(IDbConnection connection, IDbTransaction transaction)
        {
            _context = new RuntimeContext(connection, transaction);
        }

        /// <summary>
        /// Runs the text batch by batch: a line holding only GO ends a batch, as in the scripts that
        /// SQL Server's own tools run. Blank batches are skipped.
        /// </summary>
        public void Execute(string query)
        {
            foreach (string batch in BatchSeparator.Split(query))
            {
                if (string.IsNullOrWhiteSpace(batch))
                    continue;
                using (IDbCommand command = _context.Connection.CreateCommand())
                {
                    command.Transaction = _context.Transaction;
                    command.CommandText = batch;
                    command.CommandTimeout = 0;
                    command.ExecuteNonQuery();
                }
            }
        }

        public void Execute(Action<IRuntimeContext> action)
        {
            action(_context);
        }

        public IMigrationContext Context
        {
            get { throw new NotSupportedException("No migration reads the migration context."); }
        }

        public IExistingTableCollection Tables
        {
            get { throw new NotSupportedException("No migration alters tables through the table collection."); }
        }

        public ICreatedTable CreateTable(string tableName, string primaryKeyConstraintName)
        {
            throw new NotSupportedException("No migration creates tables through CreateTable.");
        }
    }
}
