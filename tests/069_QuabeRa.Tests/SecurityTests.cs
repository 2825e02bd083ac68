using System;
using System.IO;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using QuabeRa.Builder.Core.Factory;
using QuabeRa.Core.Builder;
using QuabeRa.Core.Security;
using VistaDB.Provider;
using Xunit;

namespace QuabeRa.Core.Tests
{
    public class SecurityTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "security-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            VistaDBConnection.ClearAllPools();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TheAdminAccountHasTheAdministratorsRoleAndANewUserHasNot()
        {
            Directory.CreateDirectory(folder);
            SoftwareSingleton.Datalocation = Path.Combine(folder, "TSsoftware.CYSALIN");

            TigerSecurity.CheckRoles();
            TigerSecurity.CheckRoles();

            var session = new Session(new DevExpress.Xpo.Metadata.ReflectionDictionary()) { Connection = Connection.GetVistaDBConnection(SoftwareSingleton.Datalocation) };
            User admin = session.FindObject<User>(new BinaryOperator("UserName", "Admin"));
            var clerk = new User(session) { UserName = "Clerk" };
            clerk.Save();
            Assert.True(TigerSecurity.IsAdmininstator(admin));
            Assert.False(TigerSecurity.IsAdmininstator(clerk));
            Assert.Equal(2, session.GetObjects(session.GetClassInfo(typeof(Role)), null, null, 0, false, false).Count);
        }
    }
}
