using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using CydeRex.Core.Settings;
using CydeRex.Custom.TellaNex;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using WELVANIX.Framework;
using Xunit;
using static CydeRexSettings;

namespace CydeRex.Tests
{
    public class ImporterTests : IDisposable
    {
        class Capture : ILogEventSink
        {
            public readonly List<LogEvent> Events = new List<LogEvent>();
            public void Emit(LogEvent e) { lock (Events) Events.Add(e); }
        }

        const string Localhost = "Data Source=localhost;Initial Catalog=CydeRex;User ID=sa;Password=none;Connect Timeout=2";
        static readonly string DataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestData");
        readonly Capture _log = new Capture();
        readonly string _work = Path.Combine(Path.GetTempPath(), "046-importers-" + Guid.NewGuid().ToString("N"));

        public ImporterTests()
        {
            Log.Logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.Sink(_log).CreateLogger();
            App.Instance.Connection = new CydeRex.Data.Connection { Name = "ServerApps", AppConnectString = Localhost, DwConnectString = Localhost };
            Directory.CreateDirectory(_work);
        }

        public void Dispose()
        {
            Directory.Delete(_work, true);
        }

        static object CallPrivate(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        [Fact]
        public void CrossReferenceLinesAreParsedIntoRowsAndEachRowGoesToTheInsert()
        {
            var import = new CrossReferenceImport();
            using (var sr = new StreamReader(Path.Combine(DataDir, "rtxrefgr0412.txt")))
            using (var cn = new SqlConnection(Localhost))
                CallPrivate(import, "ReadInputStream", sr, cn);

            // Line 2 has 22 fields and is skipped; line 3 has a cost that is not a number; lines 1
            // and 4 parse completely and fail only at the INSERT, for want of SQL Server.
            Assert.Contains(_log.Events, e => e.Level == LogEventLevel.Debug && e.MessageTemplate.Text == "Skipped bad record: {0}" && e.RenderMessage().Contains("0001111111111~"));
            var errors = _log.Events.Where(e => e.Level == LogEventLevel.Error).ToList();
            Assert.Equal(3, errors.Count);
            Assert.IsType<FormatException>(errors[1].Exception);
            Assert.Contains("Line:3:", errors[1].RenderMessage());
            Assert.All(new[] { errors[0], errors[2] }, e => Assert.IsType<SqlException>(e.Exception));

            Assert.Equal(2027, CallPrivate(import, "GetSectionId", "1002", "27"));
            Assert.Equal(7005, CallPrivate(import, "GetSectionId", "7", " 5"));
            Assert.Equal("To Be Disc", CallPrivate(import, "TranslateProductStatus", "3"));
            Assert.Equal("Unknown", CallPrivate(import, "TranslateProductStatus", "9"));

            // The whole import empties ProductXref first, which is where a run stops here.
            Assert.Throws<SqlException>(() => import.ImportFile(new FileInfo(Path.Combine(DataDir, "rtxrefgr0412.txt"))));
        }

        [Fact]
        public void C3AdFileIsReadAndTheImportStopsAtTheDatabase()
        {
            UseSettings(new TellaNexSettings());
            var import = new C3AdImport();
            string xml = Path.Combine(DataDir, "C3Ad0412.xml");

            var refused = import.ImportFile(new FileInfo(Path.Combine(DataDir, "wic.APL.dat")));
            Assert.False(refused.Successful);
            Assert.Equal("Unrecognized file format.  Must be XML or ZIP", Assert.Single(refused.Messages));

            // A zipped ad file is read from its first entry.
            string zip = Path.Combine(_work, "C3Ad0412.zip");
            using (var z = new Ionic.Zip.ZipFile())
            {
                z.AddFile(xml, "");
                z.Save(zip);
            }
            using (var z = Ionic.Zip.ZipFile.Read(zip))
                Assert.Equal("0001111111111", import.DocumentFromZipEntry(z[0]).SelectSingleNode("/AdBatch/AdEvent/AdEvents/PageBlockInfo/PageBlock/ItemInfo/Item/UPC").InnerText);

            // The duplicate-file check and the saves need SQL Server: the adapter's connection fails.
            Assert.Throws<SqlException>(() => import.ImportFile(new FileInfo(xml)));
        }

        [Fact]
        public void AZippedAdFileIsReadInTheEncodingItDeclares()
        {
            string zip = Path.Combine(_work, "latin1.zip");
            using (var z = new Ionic.Zip.ZipFile())
            {
                z.AddEntry("latin1.xml", System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes("<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?><AdBatch>Caf\u00e9</AdBatch>"));
                z.Save(zip);
            }
            using (var z = Ionic.Zip.ZipFile.Read(zip))
                Assert.Equal("Caf\u00e9", new C3AdImport().DocumentFromZipEntry(z[0]).DocumentElement.InnerText);
        }

        [Fact]
        public void WicAplTakesTheNewestArchiveBackAndStopsAtTheDatabase()
        {
            var tellaNex = new TellaNexSettings { HostFeed_WicApl_Input_Path = _work, HostFeed_WicApl_Input_Filespec = "*.APL.dat" };
            UseSettings(tellaNex, new LicensingSettings { StoreType = StoreType.ChainStore }, new SharedSettings { StoreNumber = 12 });

            string archive = Path.Combine(_work, "archive");
            Directory.CreateDirectory(archive);
            foreach (var (name, age) in new[] { ("older", 2), ("newest", 1) })
            {
                string zip = Path.Combine(archive, name + ".APL.dat.zip");
                using (var z = new Ionic.Zip.ZipFile())
                {
                    z.AddFile(Path.Combine(DataDir, "wic.APL.dat"), "").FileName = name + ".APL.dat";
                    z.Save(zip);
                }
                File.SetLastWriteTime(zip, DateTime.Now.AddDays(-age));
            }

            var wic = new WicApl();
            List<string> files = wic.LoopFile();
            Assert.Equal(new[] { Path.Combine(_work, "newest.APL.dat") }, files);
            Assert.False(File.Exists(Path.Combine(archive, "newest.APL.dat.zip")));
            Assert.True(File.Exists(Path.Combine(archive, "older.APL.dat.zip")));

            // Every line is checked against Product and ProductStore, so the import stops at the
            // connection, before the first line.
            Assert.Throws<SqlException>(() => wic.ImportFile(new FileInfo(files[0])));
        }
    }
}
