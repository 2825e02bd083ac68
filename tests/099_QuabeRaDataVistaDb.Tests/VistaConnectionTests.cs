using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.VistaDb;
using QuabeRa.Providers;
using VistaDB.Provider;
using Xunit;

namespace QuabeRa.Data.VistaDb.Tests
{
    /// <summary>
    /// A designer database kept in a VistaDB file through 099's connection: objects and their associations written by
    /// one unit of work come back in a fresh session of the file, a deleted object is purged, a backup is restored.
    /// </summary>
    public class VistaConnectionTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "vistadb-" + Guid.NewGuid().ToString("N"));
        private readonly string path;

        public VistaConnectionTests()
        {
            Directory.CreateDirectory(folder);
            path = Path.Combine(folder, "Designer.cysalin");
        }

        public void Dispose()
        {
            VistaDBConnection.ClearAllPools();
            Directory.Delete(folder, true);
        }

        private void SaveShop()
        {
            var connection = new VistaConnection(path, "");
            using (UnitOfWork unitOfWork = connection.GetUnitOfWork())
            {
                var project = new DataProjectObject(unitOfWork) { ProjectName = "Shop" };
                project.Forms.Add(new FormObject(unitOfWork) { Name = "Customers" });
                project.Forms.Add(new FormObject(unitOfWork) { Name = "Orders" });
                unitOfWork.CommitChanges();
            }
            connection.Dispose();
        }

        /// <summary>A session on a store that 022's provider factory makes for the file, as XPO makes one from a connection string.</summary>
        private UnitOfWork OpenThroughProvider()
        {
            IDisposable[] disposables;
            var parameters = new Dictionary<string, string> { { "database", path }, { "password", VistaConnection.GetEmbedded() } };
            IDataStore store = new VistaDB3ProviderFactory().CreateProvider(parameters, AutoCreateOption.SchemaAlreadyExists, out disposables);
            return new UnitOfWork(new SimpleDataLayer(XpoTypesInfoHelper.GetXpoTypeInfoSource().XPDictionary, store));
        }

        [Fact]
        public void ObjectsSavedInOneSessionAreReadInAFreshSessionOfTheFile()
        {
            SaveShop();

            using (UnitOfWork session = OpenThroughProvider())
            {
                var project = session.FindObject<DataProjectObject>(CriteriaOperator.Parse("ProjectName = ?", "Shop"));
                Assert.NotNull(project);
                Assert.Equal(new[] { "Customers", "Orders" }, project.Forms.Select(f => f.Name).OrderBy(n => n));
                Assert.All(project.Forms, form => Assert.Same(project, form.Project));
            }
        }

        private long Count(string sql)
        {
            using (VistaDBConnection connection = VistaConnection.GetVistaDBConnection(path))
            {
                connection.Open();
                VistaDBCommand command = connection.CreateCommand();
                command.CommandText = sql;
                return Convert.ToInt64(command.ExecuteScalar());
            }
        }

        [Fact]
        public void ADeletedFormStaysMarkedUntilThePurgeRemovesIt()
        {
            SaveShop();
            var connection = new VistaConnection(path, "");
            using (UnitOfWork unitOfWork = connection.GetUnitOfWork())
            {
                unitOfWork.FindObject<FormObject>(CriteriaOperator.Parse("Name = ?", "Orders")).Delete();
                unitOfWork.CommitChanges();
                Assert.Equal(1, Count("SELECT COUNT(*) FROM CalneMex c JOIN FormObject f ON f.Oid = c.Oid WHERE f.Name = 'Orders' AND c.GCRecord IS NOT NULL"));

                connection.PurgeDeletedRecords(unitOfWork);
            }
            connection.Dispose();

            Assert.Equal(0, Count("SELECT COUNT(*) FROM FormObject WHERE Name = 'Orders'"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM FormObject WHERE Name = 'Customers'"));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM CalneMex"));
        }

        [Fact]
        public void ARestoredBackupGivesBackTheObjectAsItWasSaved()
        {
            SaveShop();
            string backup = Path.Combine(folder, "Designer.bak");
            var connection = new VistaConnection(path, "");
            connection.BackupDatabase(path, backup);
            using (UnitOfWork unitOfWork = connection.GetUnitOfWork())
            {
                unitOfWork.FindObject<DataProjectObject>(null).ProjectName = "Changed";
                unitOfWork.CommitChanges();
            }
            connection.Dispose();

            connection.RestoreDatabase(backup, path);

            Assert.False(File.Exists(backup));
            using (UnitOfWork session = OpenThroughProvider())
                Assert.Equal("Shop", session.FindObject<DataProjectObject>(null).ProjectName);
        }

        /// <summary>A backup restored onto a database file that is gone is kept, as nothing was copied from it.</summary>
        [Fact]
        public void ABackupRestoredOntoAMissingDatabaseIsKept()
        {
            SaveShop();
            string backup = Path.Combine(folder, "Designer.bak");
            var connection = new VistaConnection(path, "");
            connection.BackupDatabase(path, backup);
            connection.Dispose();
            VistaDBConnection.ClearAllPools();
            File.Delete(path);

            connection.RestoreDatabase(backup, path);

            Assert.True(File.Exists(backup));
        }
    }
}
