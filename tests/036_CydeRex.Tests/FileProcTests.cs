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
    public class FileProcTests : IDisposable
    {
        class Capture : ILogEventSink
        {
            public readonly List<string> Lines = new List<string>();
            public void Emit(LogEvent e) { lock (Lines) Lines.Add(e.RenderMessage()); }
        }

        static readonly Type Program = Type.GetType("CydeRex.FileProcProgram, FileProc", true);
        readonly Capture _log = new Capture();
        readonly string _work = Path.Combine(Path.GetTempPath(), "036-fileproc-" + Guid.NewGuid().ToString("N"));

        public FileProcTests()
        {
            Log.Logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.Sink(_log).CreateLogger();
            Directory.CreateDirectory(_work);
        }

        public void Dispose()
        {
            Directory.Delete(_work, true);
        }

        static object CallPrivate(string method, params object[] args)
        {
            return Program.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        }

        static int DoWork(string typeName)
        {
            // Main stops at the ServiceStack licence (App.Init); the job starts behind it with the
            // name that Main takes from -t.
            Program.GetField("_typeName", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, typeName);
            return (int)CallPrivate("DoWork");
        }

        [Fact]
        public void ImporterIsFoundByNameInTheCydeRexAssemblyAndZeroByteFilesAreSkipped()
        {
            string c3 = Directory.CreateDirectory(Path.Combine(_work, "c3ad")).FullName;
            string wic = Directory.CreateDirectory(Path.Combine(_work, "wic")).FullName;
            File.WriteAllText(Path.Combine(c3, "ad0412.txt"), "not an ad file");
            File.WriteAllBytes(Path.Combine(c3, "empty.xml"), new byte[0]);
            File.WriteAllBytes(Path.Combine(wic, "store.APL.dat"), new byte[0]);
            UseSettings(new TellaNexSettings
            {
                HostFeed_C3Ad_Input_Path = c3, HostFeed_C3Ad_Input_Filespec = "*",
                HostFeed_WicApl_Input_Path = wic, HostFeed_WicApl_Input_Filespec = "*.APL.dat",
            });

            // The name on the command line matches the class name in CydeRex.dll without regard to case.
            Assert.Equal(0, DoWork("c3adimport"));
            Assert.Contains("Found type 'C3AdImport'", _log.Lines);
            Assert.Contains("0-byte file skipped [empty.xml]", _log.Lines);
            // C3AdImport keeps empty files; the text file is refused by the importer and stays for
            // the next run, so nothing is archived.
            Assert.True(File.Exists(Path.Combine(c3, "empty.xml")));
            Assert.True(File.Exists(Path.Combine(c3, "ad0412.txt")));
            Assert.False(Directory.Exists(Path.Combine(c3, "archive")));
            Assert.Contains("1 files processed", _log.Lines);

            // WicApl deletes its empty files.
            Assert.Equal(0, DoWork("WicApl"));
            Assert.False(File.Exists(Path.Combine(wic, "store.APL.dat")));

            Assert.Equal(0, DoWork("NoSuchImporter"));
            Assert.Contains(_log.Lines, l => l.StartsWith("Not file importers found matching") && l.Contains("NoSuchImporter"));
        }

        [Fact]
        public void ImportedFileIsZippedWithItsCrcAndANameThatIsFree()
        {
            string file = Path.Combine(_work, "rtxref0412.txt");
            File.WriteAllText(file, "0001111111111~12~1002~27~1.99");
            string zip = Path.Combine(_work, "rtxref0412.txt.zip");

            CallPrivate("ZipFile", file, zip);
            CallPrivate("ZipFile", file, zip);

            // The second archive of the same name gets the suffix ^A.
            string second = Path.Combine(_work, "rtxref0412.txt^A.zip");
            foreach (var z in new[] { zip, second })
                using (var zf = new ICSharpCode.SharpZipLib.Zip.ZipFile(z))
                {
                    Assert.True(zf.TestArchive(true));
                    var entry = Assert.Single(zf.Cast<ICSharpCode.SharpZipLib.Zip.ZipEntry>());
                    Assert.Equal("rtxref0412.txt", entry.Name);
                    using (var sr = new StreamReader(zf.GetInputStream(entry)))
                        Assert.Equal("0001111111111~12~1002~27~1.99", sr.ReadToEnd());
                }
        }
    }
}
