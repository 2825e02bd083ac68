using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Linq;
using System.Xml.Linq;
using CydeRex.Biz.Aspects;
using CydeRex.Biz.Item;
using CydeRex.Shared.Biz;
using CydeRex.Store.Biz;
using CydeRex.Store.Biz.WebServices.Schema;
using PostSharp.Aspects;
using WELVANIX.Data;
using Xunit;
using static CydeRexSettings;

namespace CydeRex.Biz.Tests
{
    public class StoreServiceTests
    {
        const string Localhost = "Data Source=localhost;Initial Catalog=CydeRex;User ID=sa;Password=none;Connect Timeout=2";

        [Fact]
        public void MonitorMessageGoesToTheMonitorAddressAsJson()
        {
            // App.config's PosMonitorAddress points the monitor message at this machine.
            using (var listener = new UdpClient())
            {
                listener.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                listener.Client.Bind(new IPEndPoint(IPAddress.Any, 1313));
                listener.Client.ReceiveTimeout = 5000;

                var msg = new PosMonitorMessage("Batch 12 sent", System.Drawing.Color.White, System.Drawing.Color.Red) { IsError = true };
                new PosQueueService().LogToMonitor(msg);

                IPEndPoint from = null;
                string json = Encoding.Default.GetString(listener.Receive(ref from));
                Assert.Contains("\"Text\":\"Batch 12 sent\"", json);
                Assert.Contains("\"IsError\":true", json);
                Assert.Contains("\"BackColorArgb\":" + System.Drawing.Color.Red.ToArgb(), json);
            }
        }

        [Fact]
        public void ItemServiceCallSendsTheUserHeaderAndReadsTheStatus()
        {
            int port;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            string user = null, body = null, action = null;
            using (var http = new HttpListener())
            {
                http.Prefixes.Add(string.Format("http://localhost:{0}/SgStoreService/", port));
                http.Start();
                var server = Task.Run(() =>
                {
                    var ctx = http.GetContext();
                    user = ctx.Request.Headers["X-Sg-AppUser"];
                    action = ctx.Request.Headers["SOAPAction"];
                    using (var r = new StreamReader(ctx.Request.InputStream))
                        body = r.ReadToEnd();
                    byte[] reply = Encoding.UTF8.GetBytes(
                        "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                        "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                        "<UpdatePosValidResponse xmlns=\"http://tempuri.org/\">" +
                        "<UpdatePosValidResult xmlns=\"http://tempuri.org/Schema.xsd\"><Successful>true</Successful><Message>PosValid set</Message></UpdatePosValidResult>" +
                        "</UpdatePosValidResponse></soap:Body></soap:Envelope>");
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                    ctx.Response.ContentLength64 = reply.Length;
                    ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                    ctx.Response.Close();
                });

                WebRefHelper.CurrentUserId = "clerk7";
                var svc = new ItemSvc { Url = string.Format("http://localhost:{0}/SgStoreService/Item.asmx", port) };
                ResponseStatus status = svc.UpdatePosValid(new UpdatePosValidRequest { Upc = "0001234567890", PosValid = true, UserId = "clerk7", Source = "test" });
                server.Wait(5000);

                Assert.True(status.Successful);
                Assert.Equal("PosValid set", status.Message);
                Assert.Equal("clerk7", user);
                Assert.Equal("\"http://tempuri.org/UpdatePosValid\"", action);
                XNamespace schema = "http://tempuri.org/Schema.xsd";
                var request = XDocument.Parse(body).Descendants(schema + "updatePosValidRequest").Single();
                Assert.Equal("0001234567890", (string)request.Element(schema + "Upc"));
            }
        }

        [Fact]
        public void RetryAspectSendsAgainOnlyWhenTheServerWasNotReached()
        {
            var aspect = new RetryWebServiceAspect { DelayMilliseconds = 1 };
            int calls = 0;
            var args = new MethodInterceptionArgs(() =>
            {
                if (++calls < 3) throw new WebException("down", WebExceptionStatus.ConnectFailure);
                return 5;
            });
            aspect.OnInvoke(args);
            Assert.Equal(3, calls);
            Assert.Equal(5, args.ReturnValue);

            calls = 0;
            var refused = new MethodInterceptionArgs(() => { calls++; throw new WebException("500", WebExceptionStatus.ProtocolError); });
            Assert.Throws<WebException>(() => aspect.OnInvoke(refused));
            Assert.Equal(1, calls);

            calls = 0;
            var down = new MethodInterceptionArgs(() => { calls++; throw new WebException("down", WebExceptionStatus.Timeout); });
            Assert.Throws<WebException>(() => aspect.OnInvoke(down));
            Assert.Equal(aspect.MaxAttempts, calls);
        }

        static void UseLocalStore()
        {
            UseSettings(new CydeRex.Core.Settings.LicensingSettings { StoreType = StoreType.ChainStore }, new CydeRex.Core.Settings.SharedSettings(), new CydeRex.Core.Settings.StoreSettings());
            DataController.ConnectionProfile = new ConnectionProfile();
            DataController.ConnectionProfile.Connections["Store"] = new DataConnection("Store", Localhost);
            DataController.ConnectionProfile.Connections["Hq"] = new DataConnection("Hq", Localhost);
        }

        [Fact]
        public void ServicesReachSqlServerThroughTheAdapterAndDapper()
        {
            UseLocalStore();
            // Through the generated adapter: the batch lookup fails, the service's catch audits
            // the failure against the batch, and that audit needs the server as well.
            Assert.Throws<SqlException>(() => new PosQueueService().CreatePosUpdateBatch(12, null, "jdoe", "test", null, null, "tests"));
            // Through Dapper.Contrib's Get on the Supplier table.
            Assert.Throws<SqlException>(() => new SupplierService { ConnectionType = ConnectionType.Store }.GetSupplierPoco("100"));
        }
    }
}
