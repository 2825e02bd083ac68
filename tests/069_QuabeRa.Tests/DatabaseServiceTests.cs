using System;
using System.IO;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuabeRa.Core.Brirera.Configuration;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Services;
using QuabeRa.Data.Connections;
using QuabeRa.Data.Helper;
using VistaDB.Provider;
using Xunit;

namespace QuabeRa.Core.Tests
{
    /// <summary>The database service of a designed application, on a database folder of the test's own.</summary>
    public class DatabaseServiceTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "service-" + Guid.NewGuid().ToString("N"));

        private class Configuration : BrireraConfiguration
        {
            public string Folder;

            public override string StorageDirectory(string id) => Folder;
        }

        private class DatabaseService : DatabaseServiceBase
        {
            public DatabaseService(Configuration config) : base(config, new BrireraVersionConfiguration()) { }
        }

        public void Dispose()
        {
            VistaDBConnection.ClearAllPools();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SettingTheDataSourceAddsTheColumnsOfNewMembersToAnExistingTable()
        {
            Directory.CreateDirectory(folder);
            var config = new Configuration { Folder = folder };
            // The tables an earlier version of the designer left, before forms had a caption.
            using (VistaDBConnection connection = VistaConnection.GetVistaDBConnection(config.DatabasePath))
            {
                connection.Open();
                VistaDBCommand command = connection.CreateCommand();
                command.CommandText = "CREATE TABLE XPObjectType (Oid INTEGER PRIMARY KEY, TypeName NVARCHAR(254), AssemblyName NVARCHAR(254));"
                    + "INSERT INTO XPObjectType VALUES (1, 'QuabeRa.Core.BusinessObjects.FormObject', 'QuabeRa.Core');"
                    + "CREATE TABLE CalneMex (Oid UNIQUEIDENTIFIER PRIMARY KEY, ObjectType INT, GCRecord INT);"
                    + "INSERT INTO CalneMex VALUES ('8c1d2f7e-5b1a-4c39-9a57-3f0e2d6b7a10', 1, NULL);"
                    + "CREATE TABLE FormObject (Oid UNIQUEIDENTIFIER PRIMARY KEY, Name NVARCHAR(100));"
                    + "INSERT INTO FormObject VALUES ('8c1d2f7e-5b1a-4c39-9a57-3f0e2d6b7a10', 'Customers');";
                command.ExecuteNonQuery();
            }

            using (var service = new DatabaseService(config))
                service.InitializeDatabase();

            using (UnitOfWork session = ConnectionHelper.GetSession(config.DatabasePath))
            {
                session.FindObject<FormObject>(CriteriaOperator.Parse("Name = ?", "Customers")).Caption = "Our customers";
                session.CommitChanges();
            }
            using (UnitOfWork session = ConnectionHelper.GetSession(config.DatabasePath))
                Assert.Equal("Our customers", session.FindObject<FormObject>(CriteriaOperator.Parse("Name = ?", "Customers")).Caption);
        }
    }
}
