using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using QuabeRa.Api.BusinessObjects;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Collections;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.Singletons;
using QuabeRa.Data;
using QuabeRa.Data.Connections;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Sessions;
using QuabeRa.Modules.Automation;
using QuabeRa.Modules.Rest.Controllers;
using QuabeRa.Utils.Repository;
using Brirera.Desktop;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IApplication = QuabeRa.ModuleBase.Interfaces.IApplication;
using Xunit;

namespace QuabeRa.Modules.Rest.Tests
{
    /// <summary>A designed REST class, as the builder generates it for the form RestActionsTests.FormKey.</summary>
    [RestApi("5b0c1d2e-0000-4000-8000-00000000c0de")]
    public class Order : RestNonPersistentObjectBase, IRestApiObject
    {
        public string RestApiAccount { get; set; }
    }

    /// <summary>Another designed REST class, for the form RestActionsTests.ScriptFormKey.</summary>
    [RestApi("5b0c1d2e-0000-4000-8000-00000000c0df")]
    public class Invoice : RestNonPersistentObjectBase, IRestApiObject
    {
        public string RestApiAccount { get; set; }
    }

    [Collection("RestScreens")]
    public class RestActionsTests
    {
        private static readonly Guid FormKey = new Guid("5b0c1d2e-0000-4000-8000-00000000c0de");
        private static readonly Guid ScriptFormKey = new Guid("5b0c1d2e-0000-4000-8000-00000000c0df");

        /// <summary>
        /// The designer's software database, made once: the REST form Orders with an action script
        /// that calls the shop at this port, and the form Invoices with a get script; the runtime's
        /// application (Desktop, a test run) as the Desktop start registers it.
        /// </summary>
        private static readonly Lazy<int> Port = new Lazy<int>(() =>
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string folder = Path.Combine(Path.GetTempPath(), "quabera-rest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            TypeRepository.Register<IApplication>(typeof(DesktopApplication));
            TypeRepository.Register<IConnection>(typeof(VistaConnection));
            TypeRepository.Register<IDbSession>(typeof(XpoSession));
            TypeRepository.Register<ISyncList>(typeof(XpoList<>));
            TypeRepository.Register<ISoftware>(typeof(SoftwareSingleton));
            DefaultConnectionManager.Instance.SetDefaultConnection(Path.Combine(folder, "software.brirera"), true);
            var software = TypeRepository.GetItem<ISoftware>().Software;
            var form = new RestFormObject(software.Session) { Name = "Orders", Oid = FormKey };
            form.ActionScripts.Add(new RestFormActionScriptObject(software.Session)
            {
                Caption = "Send to shop",
                Xaml = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SendOrder.xaml")).Replace("{URL}", "http://localhost:" + port + "/shop")
            });
            new RestFormObject(software.Session) { Name = "Invoices", Oid = ScriptFormKey, GetScript = "<Activity />" };
            ((UnitOfWork)software.Session).CommitChanges();
            return port;
        });

        /// <summary>
        /// The REST form's action script is offered on its list view and, chosen, runs on the
        /// selected record: the script's REST call reaches the service (here the test's own endpoint).
        /// </summary>
        [Fact]
        public void AFormsActionScriptRunsOnTheSelectedRecordAndCallsTheService()
        {
            int port = Port.Value;
            using (var server = new HttpListener())
            {
                server.Prefixes.Add("http://localhost:" + port + "/shop/");
                server.Start();
                var called = Task.Run(() =>
                {
                    HttpListenerContext call = server.GetContext();
                    string asked = call.Request.HttpMethod + " " + call.Request.Url.AbsolutePath;
                    byte[] reply = Encoding.UTF8.GetBytes("accepted");
                    call.Response.OutputStream.Write(reply, 0, reply.Length);
                    call.Response.Close();
                    return asked;
                });

                var application = new WinApplication { ObjectSpaceProvider = new XPObjectSpaceProvider((IDbConnection)null) };
                application.Modules.Add(new AutomationModule());
                application.Modules.Add(new RestModule());
                application.Setup();
                var objectSpace = new NonPersistentObjectSpace(XafTypesInfo.Instance);
                DevExpress.ExpressApp.ListView view = application.CreateListView(objectSpace, typeof(Order), true);
                view.CurrentObject = new Order();
                Window window = application.CreateWindow(TemplateContext.View, null, true);
                window.SetView(view);

                var action = window.GetController<RestActionsController>().Actions.OfType<SingleChoiceAction>().Single(a => a.Id == "RestActionScriptOptions");
                Assert.True(action.Active.ResultValue);
                action.DoExecute(action.Items.Single(i => i.Caption == "Send to shop"));

                Assert.True(called.Wait(TimeSpan.FromSeconds(30)), "the service was not called");
                Assert.Equal("POST /shop/orders", called.Result);
            }
        }

        /// <summary>
        /// In the designer's test run, "Get Script" on a REST class's detail view opens the script
        /// editor on its form's get script; the script edited and saved and closed is stored on
        /// the form.
        /// </summary>
        [Fact]
        public void TheGetScriptEditedInTheDesignersTestRunIsStoredOnItsForm()
        {
            _ = Port.Value;
            var application = new WinApplication { ObjectSpaceProvider = new XPObjectSpaceProvider((IDbConnection)null) };
            application.Modules.Add(new RestModule());
            application.Setup();

            string shown = null;
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    var objectSpace = new NonPersistentObjectSpace(XafTypesInfo.Instance);
                    Window window = application.CreateWindow(TemplateContext.View, null, true);
                    window.SetView(application.CreateDetailView(objectSpace, new Invoice(), true));
                    var timer = new System.Windows.Forms.Timer { Interval = 300 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (var editor in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Text == "Script").ToList())
                        {
                            timer.Stop();
                            var memo = editor.Controls.OfType<MemoEdit>().Single();
                            shown = memo.Text;
                            memo.Text = "<Activity x:Class=\"Invoices\" />";
                            editor.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<SimpleButton>().Single(b => b.Text == "Save and Close").PerformClick();
                        }
                    };
                    timer.Start();
                    var closeUnanswered = new System.Windows.Forms.Timer { Interval = 30000 };
                    closeUnanswered.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose(); };
                    closeUnanswered.Start();
                    window.GetController<RestDesignerController>().Actions.OfType<SimpleAction>().Single(a => a.Id == "RestFormGetScript").DoExecute();
                    timer.Stop();
                    closeUnanswered.Stop();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the script editor was not closed");
            Assert.Null(error);
            Assert.Equal("<Activity />", shown);

            var stored = DefaultConnectionManager.Instance.GetSession(false).GetObjectByKey<RestFormObject>(ScriptFormKey);
            Assert.Equal("<Activity x:Class=\"Invoices\" />", stored.GetScript);
        }
    }
}
