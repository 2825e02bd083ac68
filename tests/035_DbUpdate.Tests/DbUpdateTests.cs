using System.Linq;
using CydeRex;
using MigSharp;
using Xunit;

namespace DbUpdate.Tests
{
    public class DbUpdateTests
    {
        static readonly Migrator Migrator = new Migrator("Data Source=localhost", Program.VersioningTableName);

        [Fact]
        public void ModuleMigrationsAreSelectedByExportAndOrderedByNumber()
        {
            var cs = Migrator.FindMigrations(typeof(Program).Assembly, ModuleNames.CS).Select(t => t.FullName).ToList();
            Assert.Equal(167, cs.Count);
            Assert.Equal("DbUpdate.CS.Migration131", cs.First());
            Assert.Equal("DbUpdate.CS.Migration299", cs.Last());
            // Exported to CS from the SS folder; the CS folder's 393 belongs to SS.
            Assert.Contains("DbUpdate.SS.Migration182", cs);
            Assert.DoesNotContain(cs, n => n.EndsWith(".Migration393"));

            // Numbers, not names: 99 comes before 100.
            var dw = Migrator.FindMigrations(typeof(Program).Assembly, ModuleNames.DW).Select(Migrator.Timestamp).ToList();
            Assert.Equal(45, dw.Count);
            Assert.Equal(dw.OrderBy(n => n), dw);
            Assert.Equal(new[] { 99L, 100L }, dw.SkipWhile(n => n != 99).Take(2));
        }

        [Fact]
        public void EachInstanceTypeUpdatesItsDatabases()
        {
            var connection = new CydeRex.Data.Connection { AppConnectString = "app", DwConnectString = "dw" };
            string Targets(InstanceType type) => string.Join(",", Program.Targets(type, connection).Select(t => t.Key + "=" + t.Value));
            Assert.Equal("CS=app", Targets(InstanceType.CS));
            Assert.Equal("SS=app,DW=dw", Targets(InstanceType.SS));
            Assert.Equal("HQ=app,DW=dw", Targets(InstanceType.HQ));
            Assert.Equal("", Targets(InstanceType.DwStaging));
        }
    }
}
