using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using CydeRex.Core.Settings;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using WELVANIX.Framework;
using Xunit;
using static CydeRexSettings;

namespace CydeRex.Tests
{
    public class ImportSwatInvoiceTests : IDisposable
    {
        class Capture : ILogEventSink
        {
            public readonly List<string> Lines = new List<string>();
            public void Emit(LogEvent e) { lock (Lines) Lines.Add(e.RenderMessage()); }
        }

        static readonly Type Program = Type.GetType("CydeRex.ImportSwatInvoice, ImportSwatInvoice", true);
        readonly Capture _log = new Capture();
        readonly string _work = Path.Combine(Path.GetTempPath(), "058-swat-" + Guid.NewGuid().ToString("N"));

        public ImportSwatInvoiceTests()
        {
            Log.Logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.Sink(_log).CreateLogger();
            Directory.CreateDirectory(_work);
        }

        public void Dispose()
        {
            Directory.Delete(_work, true);
        }

        // Main stops at the ServiceStack licence (App.Init), so its steps are started behind it.
        static object CallPrivate(string method, params object[] args)
        {
            return Program.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        }

        [Fact]
        public void MissingOrEmptyImportPathIsRejected()
        {
            string missing = Path.Combine(_work, "swat");
            UseSettings(new TellaNexSettings { ImportSwatInvoice_Path = missing });
            Assert.Equal(1, CallPrivate("CheckSettings", new object[] { null }));
            Assert.Contains(_log.Lines, l => l.Contains("does not exist") && l.Contains(missing));

            UseSettings(new TellaNexSettings { ImportSwatInvoice_Path = "" });
            Assert.Equal(1, CallPrivate("CheckSettings", new object[] { null }));
            Assert.Contains(_log.Lines, l => l.Contains("ImportSwatInvoice_Path") && l.Contains("is invalid"));

            UseSettings(new TellaNexSettings { ImportSwatInvoice_Path = _work });
            Assert.Equal(0, CallPrivate("CheckSettings", new object[] { null }));
        }

        [Fact]
        public void FileForAnotherStoreGoesToTheErrorFolderAndAnEmptyFileWaits()
        {
            UseSettings(new TellaNexSettings { ImportSwatInvoice_Path = _work }, new SharedSettings { StoreNumber = 12 });
            File.WriteAllText(Path.Combine(_work, "inv1.csv"),
                "STRNAM,STRNUM,INVDATE,INVNUM,IUPC,IDES,PACK,QTY,CCOST,ALLOW,COSTEXT,PRICE,WEIGHT,ITEMNUM,COSCODE,CLASS,CLASSNM\r\n" +
                "Main St,13,20240412,A1234,041234567890,COLA 12PK,12,2,9.28,0,18.56,5.99,,004711,1,10,GROCERY\r\n");
            File.WriteAllBytes(Path.Combine(_work, "inv2.csv"), new byte[0]);
            string errorYear = Path.Combine(_work, "error", DateTime.Now.ToString("yyyy"));
            Directory.CreateDirectory(errorYear);
            File.WriteAllText(Path.Combine(errorYear, "inv1.csv"), "from an earlier run");

            var files = (FileInfo[])CallPrivate("GetNewFiles");
            Assert.Equal(2, files.Length);
            // The store check comes before any database call, so the file fails on its first
            // invoice line and moves beside the earlier failure of that name.
            CallPrivate("ProcessLocalFiles", files, null);

            Assert.Contains(_log.Lines, l => l.Contains("STRNUM") && l.Contains("not 12"));
            Assert.True(File.Exists(Path.Combine(errorYear, "inv1.csv_001")));
            Assert.False(File.Exists(Path.Combine(_work, "inv1.csv")));
            Assert.True(File.Exists(Path.Combine(_work, "inv2.csv")));
            Assert.False(Directory.Exists(Path.Combine(_work, "archive")));
        }
    }
}
