using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using QuabeRa.Data.Connections;
using VistaDB.Provider;
using Xunit;

namespace QuabeRa.Data.Tests
{
    /// <summary>
    /// The maintenance that VistaConnection runs on a project database: renaming stored type
    /// names and tables, running scripts, and dropping the tables of deleted forms.
    /// </summary>
    public class VistaConnectionTests : IDisposable
    {
        private readonly string path = Path.Combine(Path.GetTempPath(), "vista-" + Guid.NewGuid().ToString("N") + ".cysalin");

        public void Dispose()
        {
            VistaDBConnection.ClearAllPools();
            File.Delete(path);
        }

        private void Run(params string[] sql)
        {
            using (var connection = VistaConnection.GetVistaDBConnection(path))
            {
                connection.Open();
                foreach (var statement in sql)
                {
                    var command = connection.CreateCommand();
                    command.CommandText = statement;
                    command.ExecuteNonQuery();
                }
            }
        }

        private List<string> Column(string sql)
        {
            var values = new List<string>();
            using (var connection = VistaConnection.GetVistaDBConnection(path))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = sql;
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        values.Add(Convert.ToString(reader[0]));
                    }
                }
            }
            return values;
        }

        [Fact]
        public void RenamesStoredTypeAndAssemblyNamesAndTables()
        {
            Run("CREATE TABLE XPObjectType (Oid INTEGER PRIMARY KEY, TypeName TEXT, AssemblyName TEXT)",
                "INSERT INTO XPObjectType VALUES (1, 'QuabeRa.Core.BusinessObjects.FormObject', 'QuabeRa.Core')",
                "INSERT INTO XPObjectType VALUES (2, 'QuabeRa.Core.BusinessObjects.FormObjectItem', 'QuabeRa.Core')",
                "CREATE TABLE Orders (Oid TEXT)");
            var connection = new VistaConnection(path, "");

            connection.UpdateObjectTypeName("QuabeRa.Core.BusinessObjects.FormObject", "QuabeRa.BusinessObjects.FormObject");
            connection.UpdateObjectAssemblyType("QuabeRa.Core", "QuabeRa.Model");
            connection.UpdateTable("Orders", "SalesOrders");

            Assert.Equal(new[] { "QuabeRa.BusinessObjects.FormObject", "QuabeRa.BusinessObjects.FormObjectItem" }, Column("SELECT TypeName FROM XPObjectType ORDER BY Oid"));
            Assert.Equal(new[] { "QuabeRa.Model", "QuabeRa.Model" }, Column("SELECT AssemblyName FROM XPObjectType ORDER BY Oid"));
            Assert.Equal(new[] { "SalesOrders" }, Column("SELECT name FROM sqlite_master WHERE type = 'table' AND name LIKE '%Orders'"));
        }

        [Fact]
        public void ScriptsMayNameMissingObjectsButOtherErrorsSurface()
        {
            Run("CREATE TABLE Notes (Oid TEXT)");
            var connection = new VistaConnection(path, "");

            connection.ExecuteSql("DROP TABLE Missing");
            connection.ExecuteSql("INSERT INTO Notes VALUES ('a')");

            Assert.Equal(new[] { "a" }, Column("SELECT Oid FROM Notes"));
            Assert.ThrowsAny<Exception>(() => connection.ExecuteSql("INSERT INTO Notes VALUES ('a', 'b')"));
        }

        [Fact]
        public void ADatabaseKeepsItsPasswordAndChangePasswordProtectsAnOpenOne()
        {
            var protectedPath = path + ".protected";
            try
            {
                new VistaConnection(protectedPath, "secret").ExecuteSql("CREATE TABLE Notes (Oid TEXT)");
                var connection = new VistaConnection(protectedPath, "secret");
                Assert.False(connection.CheckPassword("other"));
                Assert.True(connection.CheckPassword("secret"));

                Run("CREATE TABLE Notes (Oid TEXT)");
                var open = new VistaConnection(path, "");
                open.ChangePassword("changed");
                Assert.True(open.CheckPassword("changed"));
                Assert.False(open.CheckPassword(""));
            }
            finally
            {
                VistaDBConnection.ClearAllPools();
                File.Delete(protectedPath);
            }
        }

        [Fact]
        public void ChangePasswordOnAProtectedDatabaseOpensItWithTheCurrentPassword()
        {
            new VistaConnection(path, "secret").ExecuteSql("CREATE TABLE Notes (Oid TEXT)");
            var connection = new VistaConnection(path, "secret");

            connection.ChangePassword("changed");
            connection.ChangePassword("again");

            Assert.True(connection.CheckPassword("again"));
            Assert.False(connection.CheckPassword("secret"));
        }

        [Fact]
        public void DroppingAFormTableRemovesItsTypeAndItsRowsInTheParentTables()
        {
            Run("CREATE TABLE XPObjectType (Oid INTEGER PRIMARY KEY, TypeName TEXT, AssemblyName TEXT)",
                "INSERT INTO XPObjectType VALUES (7, 'QuabeRa.BusinessObjects.Orders', 'QuabeRa.BusinessObjects')",
                "INSERT INTO XPObjectType VALUES (8, 'QuabeRa.BusinessObjects.Customers', 'QuabeRa.BusinessObjects')",
                "CREATE TABLE CalneMex (Oid TEXT PRIMARY KEY, ObjectType INTEGER)",
                "CREATE TABLE DocumentBase (Oid TEXT PRIMARY KEY REFERENCES CalneMex(Oid))",
                "CREATE TABLE Orders (Oid TEXT PRIMARY KEY REFERENCES DocumentBase(Oid), Number INTEGER)",
                "CREATE TABLE Customers (Oid TEXT PRIMARY KEY REFERENCES DocumentBase(Oid))",
                "INSERT INTO CalneMex VALUES ('o1', 7)", "INSERT INTO CalneMex VALUES ('c1', 8)",
                "INSERT INTO DocumentBase VALUES ('o1')", "INSERT INTO DocumentBase VALUES ('c1')",
                "INSERT INTO Orders VALUES ('o1', 1)", "INSERT INTO Customers VALUES ('c1')");

            new VistaConnection(path, "").DropTables(new List<string> { "Orders" });

            Assert.Empty(Column("SELECT name FROM sqlite_master WHERE type = 'table' AND name = 'Orders'"));
            Assert.Equal(new[] { "8" }, Column("SELECT Oid FROM XPObjectType"));
            Assert.Equal(new[] { "c1" }, Column("SELECT Oid FROM CalneMex"));
            Assert.Equal(new[] { "c1" }, Column("SELECT Oid FROM DocumentBase"));
            Assert.Equal(new[] { "c1" }, Column("SELECT Oid FROM Customers"));
        }

        [Fact]
        public void ATableWhoseDropFailsKeepsItsTypeAndItsBaseRows()
        {
            Run("CREATE TABLE XPObjectType (Oid INTEGER PRIMARY KEY, TypeName TEXT, AssemblyName TEXT)",
                "INSERT INTO XPObjectType VALUES (7, 'QuabeRa.BusinessObjects.Order', 'QuabeRa.BusinessObjects')",
                "CREATE TABLE CalneMex (Oid TEXT PRIMARY KEY, ObjectType INTEGER)",
                "CREATE TABLE \"Order\" (Oid TEXT PRIMARY KEY REFERENCES CalneMex(Oid), Number INTEGER)",
                "INSERT INTO CalneMex VALUES ('o1', 7)", "INSERT INTO \"Order\" VALUES ('o1', 1)");

            new VistaConnection(path, "").DropTables(new List<string> { "Order" });

            Assert.Equal(new[] { "Order" }, Column("SELECT name FROM sqlite_master WHERE type = 'table' AND name = 'Order'"));
            Assert.Equal(new[] { "7" }, Column("SELECT Oid FROM XPObjectType"));
            Assert.Equal(new[] { "o1" }, Column("SELECT Oid FROM CalneMex"));
        }
    }
}
