// Stand-in for MigSharp, which no registry serves: applies the migrations of one module in the order of the number in their class names, each in its own transaction, and records each in the versioning table, so that a later run skips it.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace MigSharp
{
    public class Migrator
    {
        private static readonly Regex TrailingNumber = new Regex(@"(\d+)$");
        private readonly string _connectionString;
        private readonly string _versioningTableName;

        /// <param name="versioningTableName">Table with one row (Module, Timestamp, Tag) per applied migration; created when absent.</param>
        public Migrator(string connectionString, string versioningTableName)
        {
            _connectionString = connectionString;
            _versioningTableName = versioningTableName;
        }

        /// <summary>
        /// The migrations that the assembly exports under the module name, in the order they apply:
        /// by the timestamp, the number that ends the class name.
        /// </summary>
        public IList<Type> FindMigrations(Assembly assembly, string moduleName)
        {
            return assembly.GetTypes()
                .Where(t => typeof(IMigration).IsAssignableFrom(t) && !t.IsAbstract)
                .Where(t => t.GetCustomAttribute<MigrationExportAttribute>()?.ModuleName == moduleName)
                .OrderBy(Timestamp)
                .ToList();
        }

        public static long Timestamp(Type migration)
        {
            Match m = TrailingNumber.Match(migration.Name);
            if (!m.Success)
                throw new InvalidOperationException("Migration class name does not end in its number: " + migration.FullName);
            return long.Parse(m.Groups[1].Value);
        }

        /// <summary>
        /// Applies the module's migrations that the versioning table does not list yet and returns
        /// how many ran. A failing migration is rolled back and stops the run.
        /// </summary>
        public int MigrateAll(Assembly assembly, string moduleName)
        {
            IList<Type> migrations = FindMigrations(assembly, moduleName);
            string table = "[" + _versioningTableName.Replace("]", "]]") + "]";
            using (var connection = new SqlConnection(_connectionString))
            {
                connection.Open();
                using (var command = new SqlCommand("IF OBJECT_ID(@name, 'U') IS NULL CREATE TABLE [dbo]." + table
                    + " ([Timestamp] bigint NOT NULL, [Module] nvarchar(250) NOT NULL, [Tag] nvarchar(2000) NULL, PRIMARY KEY ([Timestamp], [Module]))", connection))
                {
                    command.Parameters.AddWithValue("@name", "dbo." + table);
                    command.ExecuteNonQuery();
                }

                var applied = new HashSet<long>();
                using (var command = new SqlCommand("SELECT [Timestamp] FROM [dbo]." + table + " WHERE [Module] = @module", connection))
                {
                    command.Parameters.AddWithValue("@module", moduleName);
                    using (SqlDataReader reader = command.ExecuteReader())
                        while (reader.Read())
                            applied.Add(reader.GetInt64(0));
                }

                int count = 0;
                foreach (Type type in migrations.Where(t => !applied.Contains(Timestamp(t))))
                {
                    using (SqlTransaction transaction = connection.BeginTransaction())
                    {
                        var migration = (IMigration)Activator.CreateInstance(type, true);
                        migration.Up(new Database(connection, transaction));
                        using (var command = new SqlCommand("INSERT INTO [dbo]." + table + " ([Timestamp], [Module], [Tag]) VALUES (@timestamp, @module, @tag)", connection, transaction))
                        {
                            command.Parameters.AddWithValue("@timestamp", Timestamp(type));
                            command.Parameters.AddWithValue("@module", moduleName);
                            command.Parameters.AddWithValue("@tag", (object)type.GetCustomAttribute<MigrationExportAttribute>().Tag ?? DBNull.Value);
                            command.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                    count++;
                }
                return count;
            }
        }
    }
}
