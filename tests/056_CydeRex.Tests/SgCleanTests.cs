using System;
using System.Collections.Generic;
using System.Data.SqlClient;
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
    public class SgCleanTests : IDisposable
    {
        class Capture : ILogEventSink
        {
            public readonly List<string> Lines = new List<string>();
            public void Emit(LogEvent e) { lock (Lines) Lines.Add(e.RenderMessage()); }
        }

        const string Localhost = "Data Source=localhost;Initial Catalog=CydeRex;User ID=sa;Password=none;Connect Timeout=2";
        static readonly Type Program = Type.GetType("CydeRex.SgClean, SgClean", true);
        readonly Capture _log = new Capture();
        readonly string _work = Path.Combine(Path.GetTempPath(), "056-sgclean-" + Guid.NewGuid().ToString("N"));

        public SgCleanTests()
        {
            Log.Logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.Sink(_log).CreateLogger();
            App.Instance.Connection = new CydeRex.Data.Connection { Name = "ServerApps", AppConnectString = Localhost, DwConnectString = Localhost };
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

        string File(string folder, string name, int ageDays)
        {
            string dir = Directory.CreateDirectory(Path.Combine(_work, folder)).FullName;
            string path = Path.Combine(dir, name);
            System.IO.File.WriteAllText(path, name);
            // Mono reports the older of the change and write times as the creation time.
            System.IO.File.SetLastWriteTime(path, DateTime.Now.AddDays(-ageDays));
            return path;
        }

        [Fact]
        public void EmbeddedOptionsCleanTheSettingsFoldersByFileAge()
        {
            var options = (SgCleanupOptions)CallPrivate("ReadConfig");
            Assert.Equal(17, options.SgDirOptions.Length);
            Assert.All(options.SgDirOptions, d => Assert.True(d.OverlayAppSettings));

            string oldError = File("errors", "old.json", 100), newError = File("errors", "new.json", 10);
            string oldWic = File("wic/archive", "old.APL.dat.zip", 70), keptWic = File("wic/archive", "kept.APL.dat.zip", 50);
            string xref = File("xref/archive", "old.txt", 400);
            Directory.CreateDirectory(Path.Combine(_work, "hostproc", "archive", "2019"));
            UseSettings(
                new CleanupSettings
                {
                    DoPurgeFile_ErrorLog = true, DaysToKeepFile_ErrorLogs = 45,
                    // The sign is ignored: 60 days.
                    DoPurgeFile_WicApl = true, DaysToKeepFile_WicApl = -60,
                    // Under the 30-day minimum: the folder is left alone.
                    DoPurgeFile_CrossReference = true, DaysToKeepFile_CrossReference = 7,
                    DoPurgeFile_ZaltevelHostFeed = true, DaysToKeepFile_ZaltevelHostFeed = 30,
                },
                new ErrorHandlingSettings { ErrorReportsPath = Path.Combine(_work, "errors") },
                new TellaNexSettings
                {
                    HostFeed_WicApl_Input_Path = Path.Combine(_work, "wic"),
                    HostFeed_CrossReference_Input_Path = Path.Combine(_work, "xref"),
                    HostFeed_Input_Path = Path.Combine(_work, "hostproc"),
                },
                new SharedSettings(), new ChainHqSettings(), new ChainStoreSettings());

            // The last task reads the DW load path from the database, which is where the run stops.
            var ex = Assert.Throws<TargetInvocationException>(() => CallPrivate("HandleDirectoryClean", new object[] { options.SgDirOptions }));
            Assert.IsType<SqlException>(ex.InnerException);

            Assert.False(System.IO.File.Exists(oldError));
            Assert.True(System.IO.File.Exists(newError));
            Assert.False(System.IO.File.Exists(oldWic));
            Assert.True(System.IO.File.Exists(keptWic));
            Assert.True(System.IO.File.Exists(xref));
            Assert.Contains(_log.Lines, l => l.StartsWith("Invalid value: 7 for deleteAfterXDays"));
            // A folder with no files loses its empty subfolders and stays itself.
            Assert.False(Directory.Exists(Path.Combine(_work, "hostproc", "archive", "2019")));
            Assert.True(Directory.Exists(Path.Combine(_work, "hostproc", "archive")));
        }
    }
}
