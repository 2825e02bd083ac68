using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using CydeRex.Core.Settings;
using WELVANIX.Framework;
using Xunit;
using static CydeRexSettings;

namespace CydeRex.Tests
{
    public class AceGetTlogsTests : IDisposable
    {
        static readonly Type Program = Type.GetType("AceGetTlogs.Program, AceGetTlogs", true);
        // acecontroller-sftp.sh serves this folder as the root of user acectl's SFTP sessions on localhost.
        const string ControllerRoot = "/srv/acecontroller";
        static readonly string Adx4 = ControllerRoot + "/opt/vx4690/fuse/c_drive/adx_idt4";
        readonly string _tlogPath = Path.Combine(Path.GetTempPath(), "021-tlogs-" + Guid.NewGuid().ToString("N"));
        readonly string[] _remote = { "eamj2403.dba", "eamj2404.dbb", "eamj2402.dba", "eamtrana.dat" };

        public void Dispose()
        {
            foreach (var name in _remote) File.Delete(Path.Combine(Adx4, name));
            Directory.Delete(_tlogPath, true);
        }

        [Fact]
        public void NewTlogsOfTheAceControllerAreFetchedOverSftpUnderTheStoreNumber()
        {
            foreach (var name in _remote) File.WriteAllText(Path.Combine(Adx4, name), "tlog " + name);
            // eamj2402.dba of store 12 is archived already, as a zip.
            Directory.CreateDirectory(Path.Combine(_tlogPath, "archive", "2024", "12"));
            File.WriteAllText(Path.Combine(_tlogPath, "archive", "2024", "12", "eamj2402.12.dba.2024.zip"), "");

            UseSettings(
                new LicensingSettings { StoreType = StoreType.AceController },
                new ChainStoreSettings { Cs_TlogPath = _tlogPath },
                new SharedSettings { StoreNumber = 12 },
                new StoreSettings { Pos_ToshibaAceController = "localhost", Pos_ToshibaAceUserId = "acectl", Pos_ToshibaAcePassword = "acectl-local" });

            // Main stops at the ServiceStack licence (App.Init in ConsoleApp); the job starts behind it.
            var result = Program.GetMethod("Execute", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { null });

            Assert.Equal(0, result);
            Assert.Equal(new[] { "eamj2403.12.dba", "eamj2404.12.dbb" }, Directory.GetFiles(_tlogPath).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal("tlog eamj2404.dbb", File.ReadAllText(Path.Combine(_tlogPath, "eamj2404.12.dbb")));
        }

        [Fact]
        public void TlogsOfTwoStoresWithTheSameNameAreBothFetchedOverFtp()
        {
            // At head office each store's controller is reached over FTP; here both stores' folders lie on one local server.
            var served = Path.Combine(_tlogPath, "served");
            foreach (var store in new[] { "12", "34" })
            {
                Directory.CreateDirectory(Path.Combine(served, store));
                File.WriteAllText(Path.Combine(served, store, "eamj2403.dba"), "tlog of " + store);
            }
            var fetch = Program.GetMethod("GetNewTlogsFromCsServer", BindingFlags.NonPublic | BindingFlags.Static);
            using (var ftp = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"-m pyftpdlib -i 127.0.0.1 -p 21 -w -d {served} -u tlog -P tlog-local")
                { UseShellExecute = false, RedirectStandardError = true }))
            {
                try
                {
                    WaitForPort21();
                    foreach (short store in new short[] { 12, 34 })
                        fetch.Invoke(null, new object[] { _tlogPath, "localhost", "tlog", "tlog-local", "/" + store, store });
                }
                finally
                {
                    ftp.Kill();
                }
            }

            Assert.Equal("tlog of 12", File.ReadAllText(Path.Combine(_tlogPath, "eamj2403.12.dba")));
            Assert.Equal("tlog of 34", File.ReadAllText(Path.Combine(_tlogPath, "eamj2403.34.dba")));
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
