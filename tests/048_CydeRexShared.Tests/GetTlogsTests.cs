using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using CydeRex.Common;
using CydeRex.Core.Settings;
using CydeRex.Shared;
using WELVANIX.Framework;
using Xunit;
using static CydeRexSettings;

namespace CydeRex.Tests
{
    public class GetTlogsTests : IDisposable
    {
        static readonly Type Program = Type.GetType("CydeRex.Shared.GetTlogsProgram, GetTlogs", true);
        readonly string _work = Path.Combine(Path.GetTempPath(), "048-tlogs-" + Guid.NewGuid().ToString("N"));

        public GetTlogsTests()
        {
            Directory.CreateDirectory(_work);
        }

        public void Dispose()
        {
            Directory.Delete(_work, true);
        }

        static object Call(string method, params object[] args)
        {
            try { return Program.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        // Main stops at the ServiceStack licence (App.Init in ConsoleApp); DoWork runs behind it.
        [Theory]
        [InlineData(StoreType.ChainStore, "Settings.ChainStore.Cs_TlogPath")]
        [InlineData(StoreType.StandAloneStore, "Settings.Shared.Dw_TlogPath")]
        public void AnEmptyTlogFolderOfTheStoreTypeStopsTheRun(StoreType storeType, string setting)
        {
            UseSettings(
                new LicensingSettings { StoreType = storeType },
                new ChainStoreSettings { Cs_TlogPath = "" },
                new SharedSettings { Dw_TlogPath = "", StoreNumber = 42 });

            var ex = Assert.Throws<MissingSettingException>(() => Call("DoWork"));
            Assert.Contains(setting, ex.Message);
        }

        [Fact]
        public void NewTlogsOfAStoreAreFetchedOverFtpAndPendingOnesAreLeft()
        {
            var served = Path.Combine(_work, "pos", "tlog");
            var process = Path.Combine(_work, "process");
            Directory.CreateDirectory(served);
            Directory.CreateDirectory(process);
            File.WriteAllText(Path.Combine(served, "0042044.tlg"), "new copy of 044");
            File.WriteAllText(Path.Combine(served, "0042045.tlg"), "tlog 045");
            File.WriteAllText(Path.Combine(served, "0042046.TLG"), "tlog 046");
            var posTime = new DateTime(2024, 3, 15, 17, 42, 0, DateTimeKind.Utc);
            File.SetLastWriteTimeUtc(Path.Combine(served, "0042045.tlg"), posTime);
            File.WriteAllText(Path.Combine(served, "readme.txt"), "not a tlog");
            File.WriteAllText(Path.Combine(process, "0042044.tlg"), "pending 044");
            // DoWork sets the process folder from Settings.ChainStore.Cs_TlogPath before the stores' sites.
            Program.GetField("_tlogProcessFolder", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, process);

            using (var ftp = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"-m pyftpdlib -i 127.0.0.1 -p 21 -d {Path.Combine(_work, "pos")} -u tlog -P tlog-local")
                { UseShellExecute = false, RedirectStandardError = true }))
            {
                try
                {
                    WaitForPort21();
                    Call("ProcessSite", new TlogFtpSite(42, "localhost", "tlog", "tlog-local", "/tlog", "*.tlg"));
                }
                finally
                {
                    ftp.Kill();
                }
            }

            Assert.Equal(new[] { "0042044.tlg", "0042045.tlg", "0042046.TLG" }, Directory.GetFiles(process).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal("pending 044", File.ReadAllText(Path.Combine(process, "0042044.tlg")));
            Assert.Equal("tlog 046", File.ReadAllText(Path.Combine(process, "0042046.TLG")));
            // The copy carries the POS file's time, which the archive folder and the 7-day purge read.
            Assert.Equal(posTime, File.GetLastWriteTimeUtc(Path.Combine(process, "0042045.tlg")));
        }

        static void WaitForPort21()
        {
            for (int i = 0; i < 50; i++)
            {
                try { using (new TcpClient("127.0.0.1", 21)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new TimeoutException("no FTP server on localhost:21");
        }
    }
}
