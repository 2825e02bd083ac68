using System;
using System.IO;
using DevExpress.Xpo;
using QuabeRa.Builder.Core.Factory;
using VistaDB.Provider;
using Xunit;
using BuilderCore = QuabeRa.Builder.Core.Builder;
using SoftwareSingleton = QuabeRa.Core.Builder.SoftwareSingleton;

namespace QuabeRa.Core.Tests
{
    /// <summary>
    /// The designed software's settings and branding, kept in its database file by the software singleton.
    /// </summary>
    public class SoftwareSettingsTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "software-" + Guid.NewGuid().ToString("N"));

        public SoftwareSettingsTests()
        {
            Directory.CreateDirectory(folder);
            SoftwareSingleton.Datalocation = Path.Combine(folder, "TSsoftware.CYSALIN");
        }

        public void Dispose()
        {
            VistaDBConnection.ClearAllPools();
            Directory.Delete(folder, true);
        }

        private static Session OpenSession()
        {
            return new Session(new DevExpress.Xpo.Metadata.ReflectionDictionary()) { Connection = Connection.GetVistaDBConnection(SoftwareSingleton.Datalocation) };
        }

        [Fact]
        public void SettingsAndBrandingSavedToTheFileAreLoadedAgain()
        {
            BuilderCore.SoftwareSingleton.LoadSoftware(OpenSession());
            SoftwareSingleton.Software.SoftwareTitle = "Shop";
            BuilderCore.SoftwareSingleton.SaveSoftware();
            SoftwareSingleton.LoadBrander();
            SoftwareSingleton.Brander.SoftwareTitle = "Shop by Brander";
            SoftwareSingleton.Brander.Save();

            BuilderCore.SoftwareSingleton.LoadSoftware(OpenSession());
            SoftwareSingleton.LoadBrander();

            Assert.Equal("Shop", SoftwareSingleton.Software.SoftwareTitle);
            Assert.Equal("Shop by Brander", SoftwareSingleton.Brander.SoftwareTitle);
            Session session = OpenSession();
            Assert.Equal(1, session.GetObjects(session.GetClassInfo(typeof(QuabeRa.Builder.Core.BusinessObjects.Software)), null, null, 0, false, false).Count);
        }
    }
}
