using System;
using System.IO;
using Xunit;

namespace CydeRex.Tests
{
    public class ConsoleAppTests
    {
        static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(typeof(ConsoleJob).Assembly.Location));

        static string LogText()
        {
            string name = Path.GetFileNameWithoutExtension(Exe);
            string log = Path.Combine(Environment.CurrentDirectory, $"{name}-{DateTime.Now:yyyyMMdd}.log");
            return File.Exists(log) ? File.ReadAllText(log) : "";
        }

        [Fact]
        public void StartStopsAtTheServiceStackLicence()
        {
            // App.Init registers the ServiceStack licence before anything reaches the database; the
            // key in the code is a placeholder, so ServiceStack refuses it, the job does not run, and
            // the exception handler, which needs the settings that were never loaded, fails in turn.
            var ex = Record.Exception(() => ProgramRunner.Run(Exe, out int code, "-IgnoreMissingConnections", "-store=12"));
            Assert.IsType<System.Collections.Generic.KeyNotFoundException>(ex);
            Assert.Contains("[FTL] \"LicenseException\"", LogText());
        }
    }
}
