using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using DevExpress.Xpo;
using QuabeRa.Automation.BusinessObjects;
using QuabeRa.Automation.BusinessObjects.ObjectWorkflows;
using QuabeRa.Automation.BusinessObjects.ScheduledWorkflows;
using QuabeRa.Automation.Browser.BusinessObjects;
using QuabeRa.Automation.Core.Browser.BusinessObjects;
using QuabeRa.Automation.Core.Browser.Helper;
using QuabeRa.Automation.Core.Hosts;
using QuabeRa.Automation.Core.Tracking;
using QuabeRa.Core.Collections;
using QuabeRa.Data.ConnectionManagers;
using QuabeRa.Data.Connections;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Sessions;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Repository;
using VistaDB.Provider;
using Xunit;

namespace QuabeRa.Automation.Tests
{
    /// <summary>
    /// The automation runtime: ScriptServer.exe started as the Automation Server item starts it (from the
    /// working folder, without arguments, on the database its config names there), its scheduler starting a
    /// script and a script's record actions run through its endpoint; tracking rows for a failing action.
    /// </summary>
    public class AutomationTests : IDisposable
    {
        private readonly string directory = Path.Combine(Path.GetTempPath(), "automation-" + Guid.NewGuid().ToString("N"));
        private static readonly string server = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScriptServer.exe");
        private static readonly KeyValueConfigurationCollection serverSettings = ConfigurationManager.OpenExeConfiguration(server).AppSettings.Settings;

        public AutomationTests()
        {
            // As the host program registers them before any service resolves one.
            TypeRepository.Register<IConnectionManager>(typeof(VistaConnectionManager));
            TypeRepository.Register<IConnection>(typeof(VistaConnection));
            TypeRepository.Register<IDbSession>(typeof(XpoSession));
            TypeRepository.Register<ISyncList>(typeof(XpoList<>));
            Directory.CreateDirectory(directory);
            TypeRepository.GetItem<IConnectionManager>().SetConnection(directory, serverSettings["Database"].Value, "", "", true);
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

        /// <summary>
        /// ScriptServer.exe in the test's folder as its working folder, as the Automation Server item starts it,
        /// once it has started its hosts.
        /// </summary>
        private Process StartServer()
        {
            var process = Process.Start(new ProcessStartInfo(server)
            {
                WorkingDirectory = directory,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            Assert.StartsWith("Automation server started at", process.StandardOutput.ReadLine());
            return process;
        }

        /// <summary>A line on its standard input stops the server.</summary>
        private static void StopServer(Process process)
        {
            process.StandardInput.WriteLine();
            Assert.True(process.WaitForExit(30000));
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

            Process process = StartServer();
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
                StopServer(process);
            }

            Assert.Equal("scheduled run", File.ReadAllText(output));
            using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                Assert.Equal(DateTime.Now.Date, session.GetObject<ScheduledWorkflow>().LastRun.Date);
                Assert.Equal("Nightly export", session.GetObject<AutomationScriptRunObject>().ScriptName);
            }
        }

        /// <summary>The server starts the object script a stored request asks for, once: the request is deleted.</summary>
        [Fact]
        public void TheServerStartsTheScriptOfAStoredRequestOnce()
        {
            string output = Path.Combine(directory, "welcome.txt");
            using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                var script = session.GetNewObject<BusinessObjectWorkflow>();
                script.Name = "Welcome new customer";
                script.Xaml = Script("ObjectWriteFile.xaml").Replace("FILE", output);
                script.IsActive = true;
                session.Save();
                var request = session.GetNewObject<DataObjectWorkflowRequest>();
                request.TargetWorkflowUniqueId = script.GetUniqueId();
                request.TargetObjectKey = "42";
                session.Save();
            }

            Process process = StartServer();
            try
            {
                for (int i = 0; i < 150 && !File.Exists(output); i++)
                {
                    Thread.Sleep(100);
                }
                Thread.Sleep(2000);
            }
            finally
            {
                StopServer(process);
            }

            Assert.Equal("42", File.ReadAllText(output));
            using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                Assert.Empty(session.GetObjects<DataObjectWorkflowRequest>());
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
        public void AScriptStartedThroughTheServersEndpointMovesAKanbanCardInItsObjectSpace()
        {
            string done = Path.Combine(directory, "saved.txt"), key;
            using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                var script = session.GetNewObject<ScheduledWorkflow>();
                script.Name = "Release board";
                script.Xaml = Script("MoveCard.xaml");
                script.IsActive = true;
                script.StartMode = StartMode.OneTime;
                script.LastRun = DateTime.Now;
                session.Save();
                key = script.GetUniqueId();
            }

            Process process = StartServer();
            try
            {
                var factory = new ChannelFactory<IAutomationCreation>(new BasicHttpBinding(), new EndpointAddress(serverSettings["BaseAddress"].Value + key));
                factory.CreateChannel().Create(new Dictionary<string, object> { { "ScriptInput", "Write the notes" }, { "File", done } });
                factory.Close();
                for (int i = 0; i < 150 && !File.Exists(done); i++)
                {
                    Thread.Sleep(100);
                }
            }
            finally
            {
                StopServer(process);
            }

            using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                KanbanCard card = session.GetObjects<KanbanCard>().Single();
                Assert.Equal("Releases", card.Board.Name);
                Assert.Equal("Done", card.Status);
            }
        }

        /// <summary>
        /// A script of Text and Date Calculations called through the server's endpoint: its formulas in the criteria
        /// language, with the parameters put in, give NAILS-3 and the day after 29 February 2024; a formula naming a
        /// function the language lacks ends the script, and tracking records the evaluator's error.
        /// </summary>
        [Fact]
        public void ATextAndADateCalculationEvaluateTheirFormulasInTheCriteriaLanguage()
        {
            string written = Path.Combine(directory, "calculated.txt"), key, fault = null;
            using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                var script = session.GetNewObject<ScheduledWorkflow>();
                script.Name = "Label";
                script.Xaml = Script("Calculations.xaml");
                script.IsActive = true;
                script.StartMode = StartMode.OneTime;
                script.LastRun = DateTime.Now;
                session.Save();
                key = script.GetUniqueId();
            }

            Process process = StartServer();
            try
            {
                var factory = new ChannelFactory<IAutomationCreation>(new BasicHttpBinding(), new EndpointAddress(serverSettings["BaseAddress"].Value + key));
                factory.CreateChannel().Create(new Dictionary<string, object> { { "ScriptInput", "Concat(Upper('{Item}'),'-','{Qty}')" }, { "File", written } });
                for (int i = 0; i < 150 && !File.Exists(written); i++)
                {
                    Thread.Sleep(100);
                }
                factory.CreateChannel().Create(new Dictionary<string, object> { { "ScriptInput", "Shout('{Item}')" }, { "File", written + ".2" } });
                factory.Close();
                for (int i = 0; i < 150 && fault == null; i++)
                {
                    Thread.Sleep(100);
                    using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession())
                        fault = session.GetObjects<AutomationTrackingObject>().Select(r => r.Data).FirstOrDefault(r => r.StartsWith("Fault in 'Text Calculation'"));
                }
            }
            finally
            {
                StopServer(process);
            }

            Assert.Equal("NAILS-3 2024-03-01", File.ReadAllText(written));
            Assert.Contains("Unknown function 'Shout'", fault);
            Assert.False(File.Exists(written + ".2"));
        }

        /// <summary>
        /// The server runs every call of a script from one activity tree: a script whose loop moves the card it is
        /// named, called three times through the endpoint, moves each call's own card.
        /// </summary>
        [Fact]
        public void EachCallOfAScriptRunsItsLoopAgain()
        {
            string[] names = { "Paint walls", "Fit lights", "Hang doors" };
            string key;
            using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                var board = session.GetNewObject<KanbanBoard>();
                board.Name = "House";
                foreach (var status in new[] { "To do", "Done" })
                    board.StatusCategories.Add(new KanbanStatus { Name = status });
                for (int i = 0; i < names.Length; i++)
                    board.Cards.Add(new KanbanCard(board.Session) { Caption = names[i], StatusIndex = 0, RowIndex = i });
                board.SaveChanges(true);
                var script = session.GetNewObject<ScheduledWorkflow>();
                script.Name = "Move a card";
                script.Xaml = Script("MoveNamedCard.xaml");
                script.IsActive = true;
                script.StartMode = StartMode.OneTime;
                script.LastRun = DateTime.Now;
                session.Save();
                key = script.GetUniqueId();
            }

            Process process = StartServer();
            try
            {
                var factory = new ChannelFactory<IAutomationCreation>(new BasicHttpBinding(), new EndpointAddress(serverSettings["BaseAddress"].Value + key));
                foreach (string name in names)
                {
                    string file = Path.Combine(directory, name + ".txt");
                    factory.CreateChannel().Create(new Dictionary<string, object> { { "ScriptInput", name }, { "File", file } });
                    for (int i = 0; i < 150 && !File.Exists(file); i++)
                    {
                        Thread.Sleep(100);
                    }
                    Thread.Sleep(200);
                    Assert.Equal(name, File.ReadAllText(file));
                }
                factory.Close();
            }
            finally
            {
                StopServer(process);
            }

            using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                Assert.All(session.GetObjects<KanbanCard>(), card => Assert.Equal("Done", card.Status));
            }
        }

        /// <summary>Deleting one stored element of a frame deletes that element alone.</summary>
        [Fact]
        public void DeletingAnElementOfAFrameKeepsTheFrameAndItsOtherElements()
        {
            var deleting = System.Threading.Tasks.Task.Run(() =>
            {
                using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession())
                {
                    var frame = session.GetNewObject<HtmlFrameObject>();
                    frame.Name = "main";
                    foreach (string id in new[] { "login", "search" })
                    {
                        var element = session.GetNewObject<HtmlElementObject>();
                        element.Id = id;
                        element.Frame = frame;
                    }
                    session.Save();
                    session.GetObject<HtmlElementObject>("Id = 'login'").Delete();
                    session.Save();
                }
            });
            Assert.True(deleting.Wait(TimeSpan.FromSeconds(30)), "the delete did not end");

            using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                Assert.Equal("main", session.GetObject<HtmlFrameObject>().Name);
                Assert.Equal("search", session.GetObjects<HtmlElementObject>().Single().Id);
            }
        }

        /// <summary>
        /// A browser whose launch fails, and whose offer to install Chromium is cancelled, reports why
        /// the launch failed instead of leaving a browser without a page.
        /// </summary>
        [Fact]
        public void ABrowserWhoseLaunchFailsReportsWhyWhenTheInstallIsCancelled()
        {
            string browsers = Environment.GetEnvironmentVariable("PLAYWRIGHT_BROWSERS_PATH");
            Environment.SetEnvironmentVariable("PLAYWRIGHT_BROWSERS_PATH", directory);
            var browser = new QuabeRa.Automation.Browser.HeadlessBrowser();
            Exception error = null;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (var prompt in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Text == "Confirmation").ToList())
                        prompt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                };
                timer.Start();
                error = Record.Exception(() => browser.Initialize());
                timer.Stop();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            bool ended = thread.Join(TimeSpan.FromSeconds(60));
            Environment.SetEnvironmentVariable("PLAYWRIGHT_BROWSERS_PATH", browsers);

            Assert.True(ended, "the install prompt was not answered");
            Assert.False(browser.IsInitialized);
            Assert.NotNull(error);
            Assert.Contains("Executable doesn't exist", error.InnerException.Message);
        }

        /// <summary>Scraped data keeps every column a CSS definition names; a table without body rows gives no rows.</summary>
        [Fact]
        public void ScrapingByCssReadsEveryColumn()
        {
            string html = "<table><tr><td class=\"fruit\">Apples</td></tr><tr><td class=\"fruit\">Pears</td></tr></table>";
            using (IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                var data = session.GetNewObject<HtmlDataObject>();
                var column = session.GetNewObject<HtmlDataColumnObject>();
                column.Css = "td.fruit";
                data.DataColumns.Add(column);

                Assert.Equal(new[] { "Apples", "Pears" }, WebDataHelper.GetCssData(html, data).Single().Columns.Select(c => c.Value));
                Assert.Empty(WebDataHelper.GetTableData(html, data));
            }
        }
    }
}
