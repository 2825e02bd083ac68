using System;
using System.IO;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.Singletons;
using QuabeRa.Data;
using QuabeRa.Data.Helper;
using QuabeRa.Utils.Repository;
using VistaDB.Provider;
using Xunit;

namespace QuabeRa.Core.Tests
{
    public class VersionControlTests
    {
        [Fact]
        public void TheDefaultEditionIsTheOneTheDatabaseRecords()
        {
            string folder = Path.Combine(Path.GetTempPath(), "version-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "builder.brirera");
            try
            {
                using (UnitOfWork session = ConnectionHelper.GetSession(path, true))
                {
                    new CYSALINObject(session) { SoftwareVersion = SoftwareNameType.Professional };
                    session.CommitChanges();
                }
                // As the program starts: the default database, and the system record behind ISystem.
                DefaultConnectionManager.Instance.SetDefaultConnection(path);
                TypeRepository.Register<ISystem>(typeof(SystemSingleton));

                Assert.Equal(SoftwareNameType.Professional, new VersionControl().Version);
            }
            finally
            {
                VistaDBConnection.ClearAllPools();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ComponentsAreGatedByTheEditionTheyList()
        {
            var express = new VersionControl(SoftwareNameType.Express);
            var professional = new VersionControl(SoftwareNameType.Professional);

            Assert.False(express.HasAccess(SoftwareComponent.Reports));
            Assert.True(professional.HasAccess(SoftwareComponent.Reports));
            Assert.True(express.HasAccess(SoftwareComponent.Branding));
            Assert.False(professional.HasAccess(SoftwareComponent.Automation));
        }

        [Fact]
        public void AMemberWithoutEditionListIsClosedToEveryEdition()
        {
            var expert = new VersionControl(SoftwareNameType.Expert);

            Assert.False(expert.HasAccess(SoftwareComponent.None));
        }

        [Fact]
        public void EditorsAndFormTypesAreGatedTheSameWay()
        {
            var express = new VersionControl(SoftwareNameType.Express);
            var expert = new VersionControl(SoftwareNameType.Expert);

            Assert.False(express.HasAccess(PropertyEditorType.AddressEditor));
            Assert.True(expert.HasAccess(PropertyEditorType.AddressEditor));
            Assert.False(express.HasAccess(FormObjectType.TreeList));
            Assert.True(expert.HasAccess(FormObjectType.TreeList));
        }
    }
}
