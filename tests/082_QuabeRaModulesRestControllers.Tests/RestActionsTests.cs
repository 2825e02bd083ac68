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
using Xunit;

namespace QuabeRa.Modules.Rest.Tests
{
    /// <summary>A designed REST class, as the builder generates it for the form RestActionsTests.FormKey.</summary>
    [RestApi("5b0c1d2e-0000-4000-8000-00000000c0de")]
    public class Order : RestNonPersistentObjectBase, IRestApiObject
    {
        public string RestApiAccount { get; set; }
    }

    public class RestActionsTests
    {
        private static readonly Guid FormKey = new Guid("5b0c1d2e-0000-4000-8000-00000000c0de");

        /// <summary>
        /// The REST form's action script is offered on its list view and, chosen, runs on the
        /// selected record: the script's REST call reaches the service (here the test's own endpoint).
        /// </summary>
        [Fact]
        public void AFormsActionScriptRunsOnTheSelectedRecordAndCallsTheService()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string folder = Path.Combine(Path.GetTempPath(), "quabera-rest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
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
            ((UnitOfWork)software.Session).CommitChanges();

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
                ListView view = application.CreateListView(objectSpace, typeof(Order), true);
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
    }
}
