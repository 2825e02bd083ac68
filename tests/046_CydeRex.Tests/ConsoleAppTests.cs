using System;
using System.IO;
using System.Linq;
using Xunit;

namespace CydeRex.Tests
{
    public class ConsoleAppTests
    {
        static readonly string Exe = typeof(ConsoleJob).Assembly.Location;

        static string LogText()
        {
            string name = Path.GetFileNameWithoutExtension(Exe);
            string log = Path.Combine(Environment.CurrentDirectory, $"{name}-{DateTime.Now:yyyyMMdd}.log");
            return File.Exists(log) ? File.ReadAllText(log) : "";
        }

        [Fact]
        public void StartWithoutSettingsRunsTheJobAndLogsTheStart()
        {
            // IgnoreMissingConnections keeps the run away from the database: instance type,
            // connections.json and logging are set up, the job runs, the stop audit fails quietly.
            var output = ProgramRunner.Run(Exe, out int code, "-IgnoreMissingConnections", "-store=12", "--verbose", "/dry");
            Assert.Equal(0, code);
            Assert.Contains("job ran for store 12, params 4", output);
            Assert.Contains("starting Mode:", output);
            Assert.Contains("InstanceType:", output);
            Assert.Contains("total run time:", LogText());
        }

        [Fact]
        public void StartStopsAtTheSqlServerThatConnectionsJsonNames()
        {
            // The settings load needs SQL Server on localhost: ConsoleApp waits a minute for it,
            // the load fails, and the exception handler logs the SQL error. The handler then
            // needs the error-report folder from the settings that could not be loaded.
            var ex = Record.Exception(() => ProgramRunner.Run(Exe, "-store=12"));
            string log = LogText();
            Assert.Contains("Db:\"CydeRex\"@\"localhost\", InstanceType:\"CS\"", log);
            Assert.Contains("next attempt in 15s", log);
            Assert.Contains("SQL ERROR:", log);
            Assert.IsType<System.Collections.Generic.KeyNotFoundException>(ex);
        }
    }
}
