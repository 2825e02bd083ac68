using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using CydeRex.Core.Settings;
using CydeRex.Pos.Ace.Tlog;
using WELVANIX.Framework;
using Xunit;
using static CydeRexSettings;

namespace CydeRex.Tests
{
    public class AceStoreTlogProcTests : IDisposable
    {
        static readonly Type Program = Type.GetType("CydeRex.Store.AceStoreTlogProcProgram, AceStoreTlogProc", true);
        // ../021_AceGetTlogs.Tests/acecontroller-sftp.sh serves this folder as the controller's root on localhost.
        const string CDrive = "/srv/acecontroller/opt/vx4690/fuse/c_drive";
        readonly string _tlogPath = Path.Combine(Path.GetTempPath(), "033-tlogs-" + Guid.NewGuid().ToString("N"));

        // The host keys that SFTP sessions remember go to the application data folder, which Mono takes from
        // XDG_CONFIG_HOME: this run keeps its own, apart from the user's.
        static AceStoreTlogProcTests() =>
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "033-config-" + Guid.NewGuid().ToString("N")));

        public void Dispose()
        {
            File.Delete(Path.Combine(CDrive, "eamcscf1"));
            File.Delete(Path.Combine(CDrive, "adx_idt4", "EAMTRANB.DAT"));
            File.Delete(Path.Combine(Path.GetTempPath(), "EAMTRANB.DAT"));
            Directory.Delete(_tlogPath, true);
        }

        static object Call(string method, params object[] args)
        {
            try { return Program.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        static Hashtable Static(string field) => (Hashtable)Program.GetField(field, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        /// <summary>The controller holds EAMCSCF1 naming EAMTRANB, and the store's settings point at it.</summary>
        void ServeActiveTlog()
        {
            // EAMCSCF1: byte 42 is the first directory block and byte 43 the count of further
            // 256-block runs; the second 36-byte entry of block 1 marks EAMTRANB as the active tlog.
            var cf = new byte[1024];
            cf[42] = 1;
            cf[512 + 4 + 36] = 0x99;
            cf[512 + 4 + 37] = 0x98;
            Encoding.ASCII.GetBytes("EAMTRANB").CopyTo(cf, 512 + 4 + 38);
            File.WriteAllBytes(Path.Combine(CDrive, "eamcscf1"), cf);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestData", "eamj0315.dat"), Path.Combine(CDrive, "adx_idt4", "EAMTRANB.DAT"), true);

            UseSettings(
                new LicensingSettings { StoreType = StoreType.StandAloneStore },
                new SharedSettings { StoreNumber = 12, Dw_TlogPath = _tlogPath },
                new StoreSettings { Pos_ToshibaAceController = "localhost", Pos_ToshibaAceUserId = "acectl", Pos_ToshibaAcePassword = "acectl-local" });
        }

        [Fact]
        public void TheControllersHostKeyIsRememberedAtTheFirstFetch()
        {
            ServeActiveTlog();
            Directory.CreateDirectory(_tlogPath);
            Assert.True(((FileInfo)Call("GetCurrentTlog")).Exists);
            // A later fetch is checked against the key remembered here.
            var known = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WinSCP", "hostkeys.txt");
            Assert.Contains(File.ReadAllLines(known), l => l.StartsWith("localhost "));
        }

        [Fact]
        public void TheActiveTlogNamedByEamcscf1IsFetchedParsedAndSummarised()
        {
            ServeActiveTlog();

            // DoWork first waits up to five minutes for SQL Server, which is not here, and fills
            // these lookups from the DW; the job is run behind that, step by step as DoWork does.
            Static("_subdeptDept")[(short)10] = (short)1;
            Static("_subdeptDept")[(short)20] = (short)2;
            Static("_groupings")[(short)1] = "Food";
            Static("_groupings")[(short)2] = "Food";

            var currentTlog = (FileInfo)Call("GetCurrentTlog");
            Assert.Equal("EAMTRANB.DAT", currentTlog.Name);
            Assert.True(currentTlog.Exists);
            var debugCopy = (string)Call("SaveDebugCopy", currentTlog);
            Assert.StartsWith(Path.Combine(_tlogPath, "EAMTRAN", "EAMTRANB~"), debugCopy);

            var tlog = new AceTlog(currentTlog.FullName, Settings.Shared.StoreNumber);
            tlog.SubdeptDeptHashtable = Static("_subdeptDept");
            tlog.ItemSubdeptHashtable = Static("_itemSubdept");
            tlog.GroupingHashtable = Static("_groupings");
            tlog.SubdepartmentDescriptions = Static("_subdeptDesc");
            tlog.DepartmentDescriptions = Static("_deptDesc");
            tlog.Load();
            tlog.Parse();
            tlog.Process(null);

            // Item A (2.49) is sold and refunded; item B sells 3 at 1.00.
            Assert.Equal(3.00m, tlog.StoreSummary.SalesDollarAmount);
            Assert.Equal(3m, tlog.StoreSummary.ItemCount);
            Assert.Equal(2m, tlog.StoreSummary.CustomerCount);
            // Item rows are written under the expanded UPC, with net dollars and quantity.
            var items = tlog.Items.Values.Cast<TlogItemSummary>().OrderBy(i => i.ItemCode)
                .Select(i => (WELVANIX.Common.StringUtils.ExpandUpc(i.ItemCode), (decimal)i.SalesDollars, (decimal)i.SalesQuantity));
            Assert.Equal(new[] { ("0000123456789", 0m, 0m), ("0000987654321", 3m, 3m) }, items);
        }
    }
}
