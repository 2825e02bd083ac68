using System;
using System.Diagnostics;
using System.IO;
using Brirera.Desktop.Builder;
using QuabeRa.Core.BusinessObjects;
using Xunit;

namespace QuabeRa.DataBuilder.Tests
{
    public class DesktopAssemblyBuilderTests
    {
        [Fact]
        public void BuildingIntoAGivenFolderKeepsTheFilesAlreadyThere()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "assembly-build-" + Guid.NewGuid().ToString("N"))).FullName;
            string kept = Path.Combine(folder, "notes.txt");
            File.WriteAllText(kept, "kept");

            // Whether the compile of an empty software succeeds is not what is checked here.
            Record.Exception(() => new DesktopAssemblyBuilder(new SoftwareObject(), folder).BuildAssembly());

            Assert.True(File.Exists(kept));
        }

        /// <summary>Built for a software that is not the registered one (DesignerRun "build", beside the program's files).</summary>
        [Fact]
        public void TheAssemblyBuiltForAGivenSoftwareHoldsThatSoftwaresForms()
        {
            string program = new Uri(typeof(DesignerRun).Assembly.CodeBase).LocalPath;
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "assembly-build-" + Guid.NewGuid().ToString("N"))).FullName;
            var start = new ProcessStartInfo("mono", "\"" + program + "\" \"" + folder + "\" build")
                { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = Path.GetDirectoryName(program) };
            using (var run = Process.Start(start))
            {
                string output = run.StandardOutput.ReadToEnd();
                Assert.True(run.WaitForExit(120000), "the build did not end");
                Assert.Contains("built: Widget" + Environment.NewLine, output);
            }
        }
    }
}
