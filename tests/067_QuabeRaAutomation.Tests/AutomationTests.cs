using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DevExpress.Xpo;
using QuabeRa.Automation.BusinessObjects;
using QuabeRa.Automation.BusinessObjects.ScheduledWorkflows;
using QuabeRa.Automation.Core.Servers;
using QuabeRa.Automation.Core.Tracking;
using QuabeRa.Core.Collections;
using QuabeRa.Data.ConnectionManagers;
using QuabeRa.Data.Connections;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Sessions;
using QuabeRa.Utils.Repository;
using VistaDB.Provider;
using Xunit;

namespace QuabeRa.Automation.Tests
{
    /// <summary>
    /// The automation runtime: the scheduler starting a script through the AutomationServer start, tracking
    /// rows for a failing action, and the ScriptServer start.
    /// </summary>
    public class AutomationTests : IDisposable
    {
        private readonly string directory = Path.Combine(Path.GetTempPath(), "automation-" + Guid.NewGuid().ToString("N"));

        public AutomationTests()
        {
            // As the host program registers them before any service resolves one.
            TypeRepository.Register<IConnectionManager>(typeof(VistaConnectionManager));
            TypeRepository.Register<IConnection>(typeof(VistaConnection));
            TypeRepository.Register<IDbSession>(typeof(XpoSession));
            TypeRepository.Register<ISyncList>(typeof(XpoList<>));
            Directory.CreateDirectory(directory);
            TypeRepository.GetItem<IConnectionManager>().SetConnection(directory, "automation.cysalin", "", "", true);
        }

        public void Dispose()
        {
            XpoDefault.DataLayer = null;
            VistaDBConnection.ClearAllPools();
            Directory.Delete(directory, true);
        }

        private static string Script(string name)
        {
            return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scripts", name));
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void TheSchedulerStartsAScriptOnceItsStartTimeHasPassed()
        {
            string output = Path.Combine(directory, "scheduled.txt");
            using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                var script = session.GetNewObject<ScheduledWorkflow>();
                script.Name = "Nightly export";
                script.Xaml = Script("ScheduledWriteFile.xaml").Replace("FILE", output);
                script.IsActive = true;
                script.StartMode = StartMode.Daily;
                script.StartTime = DateTime.Now.TimeOfDay - TimeSpan.FromMinutes(1);
                script.LastRun = DateTime.Now.AddDays(-1);
                session.Save();
            }

            // The AutomationServer start on the same database; a line on its standard input stops it.
            var stopLine = new StopLine();
            TextReader input = Console.In;
            Console.SetIn(stopLine);
            var start = new Thread(() => AutomationServer.Program.Main(new[] { "http://localhost:" + FreePort() + "/automation/", directory, "automation.cysalin" }));
            start.Start();
            try
            {
                for (int i = 0; i < 150 && !File.Exists(output); i++)
                {
                    Thread.Sleep(100);
                }
                Thread.Sleep(500);
            }
            finally
            {
                stopLine.Given.Set();
                start.Join();
                Console.SetIn(input);
            }

            Assert.Equal("scheduled run", File.ReadAllText(output));
            using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                Assert.Equal(DateTime.Now.Date, session.GetObject<ScheduledWorkflow>().LastRun.Date);
                Assert.Equal("Nightly export", session.GetObject<AutomationScriptRunObject>().ScriptName);
            }
        }

        /// <summary>Standard input whose line comes only when the test gives it.</summary>
        private sealed class StopLine : TextReader
        {
            public readonly ManualResetEvent Given = new ManualResetEvent(false);

            public override string ReadLine()
            {
                Given.WaitOne();
                return string.Empty;
            }
        }

        [Fact]
        public void AnActionThatFailsOnAMissingFileIsReportedThroughTracking()
        {
            string missing = Path.Combine(directory, "missing.png");
            var application = new WorkflowApplication(ActivityXamlServices.Load(new StringReader(Script("MissingImage.xaml"))),
                new Dictionary<string, object> { { "ScriptInput", missing } });
            application.Extensions.Add(new AutomationTrackingParticipant(null));
            var done = new ManualResetEvent(false);
            ActivityInstanceState state = ActivityInstanceState.Executing;
            application.Completed = e => { state = e.CompletionState; done.Set(); };
            application.Run();
            Assert.True(done.WaitOne(TimeSpan.FromSeconds(30)));

            Assert.Equal(ActivityInstanceState.Faulted, state);
            using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                var rows = session.GetObjects<AutomationTrackingObject>().Where(r => r.InstanceId == application.Id).Select(r => r.Data).ToList();
                Assert.Contains(rows, r => r.StartsWith("Fault in 'Image from File'") && r.Contains("missing.png"));
                Assert.Contains(rows, r => r.Contains(": Terminated"));
            }
        }

        [Fact]
        public void TheScriptServerRunsTheScriptFileNamedOnItsCommandLine()
        {
            string path = Path.Combine(directory, "upper.xaml");
            File.WriteAllText(path, Script("Upper.xaml"));
            var console = new StringWriter();
            TextWriter original = Console.Out;
            Console.SetOut(console);
            int code;
            try
            {
                code = ScriptServer.Program.Main(new[] { path, "made-up input" });
            }
            finally
            {
                Console.SetOut(original);
            }

            Assert.Equal(0, code);
            Assert.Equal("MADE-UP INPUT", console.ToString().Trim());
        }
    }
}
