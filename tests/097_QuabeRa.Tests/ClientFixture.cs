using System;
using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuabeRa.Client.UI.Tests
{
    /// <summary>
    /// The client of a designed software (CYSALINClient), each run a process of its own (ClientRun): the software designed
    /// and its client assembly built by the designer; the program installed (this folder's files, linked) with that
    /// assembly beside it under the name its installer ships; then three starts on one client database: Admin's first,
    /// a clerk's of the Users role, Admin's again.
    /// </summary>
    public class ClientFixture
    {
        public ClientFixture()
        {
            string folder = Path.Combine(Path.GetTempPath(), "client-ui-tests-" + Guid.NewGuid().ToString("N"));
            string here = Path.GetDirectoryName(new Uri(typeof(ClientRun).Assembly.CodeBase).LocalPath);
            Design = Run(here, folder, "design");
            string program = Directory.CreateDirectory(Path.Combine(folder, "program")).FullName;
            using (var link = Process.Start(new ProcessStartInfo("sh", "-c 'cp -s \"$0\"/* \"$1\"' \"" + here + "\" \"" + program + "\"") { UseShellExecute = false }))
                link.WaitForExit();
            File.Copy(Path.Combine(folder, "build", "QuabeRa.BusinessObjects.dll"), Path.Combine(program, "QuabeRa.Builder.Client.UI.dll"));
            First = Run(program, folder, "admin");
            Clerk = Run(program, folder, "clerk");
            Again = Run(program, folder, "again");
        }

        public string Design { get; }

        public string First { get; }

        public string Clerk { get; }

        public string Again { get; }

        private static string Run(string programFolder, string folder, string mode)
        {
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(programFolder, "097_QuabeRa.Tests.exe") + "\" \"" + folder + "\" " + mode)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = programFolder,
            };
            // Mono's file dialog keeps its last folder and files in the home folder's settings: each run has its own.
            start.EnvironmentVariables["HOME"] = folder;
            using (var process = Process.Start(start))
            {
                var error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(300000), "the client did not end");
                return output + error.Result;
            }
        }
    }
}
