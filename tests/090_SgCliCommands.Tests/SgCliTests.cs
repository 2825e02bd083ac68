using System;
using System.IO;
using System.Xml;
using CliSharp;
using Microsoft.Win32;
using Xunit;

namespace SgCli.Tests
{
    /// <summary>
    /// SgCli starts through ConsoleApp, whose App.Init stops at the ServiceStack licence; each test
    /// starts it that way, then runs the command line through CliApp in the same domain, where
    /// SgCli is the entry assembly, as Main would after the start.
    /// </summary>
    public class SgCliTests
    {
        static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SgCli.exe");

        static void Cli() => ProgramRunner.SetExitCode(CliApp.Instance.Execute(ProgramRunner.Args()));

        static string Run(string exe, out int code, params string[] args)
        {
            var output = ProgramRunner.RunBehindStart(exe, Cli, out Exception startError, out code, args);
            Assert.IsType<System.Collections.Generic.KeyNotFoundException>(startError);
            Assert.Contains("LicenseException", output);
            return output.Substring(output.IndexOf("-- behind the start --"));
        }

        [Fact]
        public void TaskAddedIsListed()
        {
            // The sgcrond service's installer creates this key. Mono keeps a registry of its own, whose
            // key names come back in lower case, so the task's name is lower case.
            Registry.LocalMachine.CreateSubKey(@"Software\CydeRex\sgcrond").Dispose();
            string name = "sgclitest" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                var added = Run(Exe, out int code, "tasks", "add", "-n", name, "-p", Exe, "-c", "system", "-e", "1", "-i", "5");
                Assert.Equal(0, code);
                Assert.Contains($"Created schedule task {name} for SgCli.exe system, Interval=5, Enabled=1", added);
                Assert.Contains("already defined", Run(Exe, out code, "tasks", "add", "-n", name, "-p", Exe));

                var listed = Run(Exe, out code, "tasks", "list");
                int enabled = listed.IndexOf("ENABLED TASKS"), disabled = listed.IndexOf("Disabled Tasks");
                int line = listed.IndexOf($"{name} (5) {Exe} system");
                Assert.True(enabled < line && line < disabled, listed);
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(@"Software\CydeRex\sgcrond\" + name, false);
            }
        }

        [Fact]
        public void InstanceTypeRewritesGlobalAndServiceConfigs()
        {
            // A made-up program folder: SgCli with its config, global.config and the service folders.
            string dir = Path.Combine(Path.GetTempPath(), "sgcli-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string exe = Path.Combine(dir, "SgCli.exe");
                File.Copy(Exe, exe);
                File.Copy(Exe + ".config", exe + ".config");
                File.WriteAllText(Path.Combine(dir, "global.config"), "<appSettings><add key=\"InstanceType\" value=\"CS\" /></appSettings>");
                string WebConfig(string service, string appSettings)
                {
                    Directory.CreateDirectory(Path.Combine(dir, service));
                    string path = Path.Combine(dir, service, "web.config");
                    File.WriteAllText(path, $"<configuration><appSettings>{appSettings}</appSettings></configuration>");
                    return path;
                }
                string store = WebConfig("SgStoreService", "<add key=\"InstanceType\" value=\"CS\" />");
                string hq = WebConfig("SgHqService", "<add key=\"InstanceType\" value=\"CS\" />");
                string dw = WebConfig("SgDwService", "");
                string cron = WebConfig("SgCronDService", "<add key=\"InstanceType\" value=\"HQ\" />");

                var output = Run(exe, out int code, "config", "instancetype", "-t", "HQ");
                Assert.Equal(0, code);

                string Value(string path, string xpath) => ((XmlElement)new XmlDocument { InnerXml = File.ReadAllText(path) }.SelectSingleNode(xpath))?.GetAttribute("value");
                Assert.Equal("HQ", Value(Path.Combine(dir, "global.config"), "/appSettings/add[@key='InstanceType']"));
                Assert.Equal("HQ", Value(hq, "/configuration/appSettings/add[@key='InstanceType']"));
                Assert.Equal("HQ", Value(dw, "/configuration/appSettings/add[@key='InstanceType']"));
                Assert.Equal("CS", Value(store, "/configuration/appSettings/add[@key='InstanceType']"));
                Assert.Contains("InstanceType is already HQ in " + cron, output);

                Assert.Contains("ERROR: invalid instance type", Run(exe, out code, "config", "instancetype", "-t", "XX"));
                Assert.Equal(-1, code);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void UptimeIsPrinted()
        {
            var output = Run(Exe, out int code, "system", "uptime");
            Assert.Equal(0, code);
            Assert.Matches(@"Uptime: (\d+:)?\d+:\d{2}:\d{2}", output);
        }

        [Fact]
        public void UnknownCommandIsRefused()
        {
            Assert.Contains("No command named 'remove'", Run(Exe, out int code, "tasks", "remove"));
            Assert.Equal(-1, code);
        }
    }
}
