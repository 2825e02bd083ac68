using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Proxies;
using Xunit;

namespace QuabeRa.Activities.Tests
{
    /// <summary>
    /// Automation scripts saved as XAML, loaded and run on the workflow runtime stand-in with the general actions.
    /// </summary>
    public class ScriptTests
    {
        private static IDictionary<string, object> Run(string script, object input)
        {
            Activity activity = ActivityXamlServices.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scripts", script));
            return WorkflowInvoker.Invoke(activity, new Dictionary<string, object> { { "ScriptInput", input } });
        }

        [Fact]
        public void AScriptWritesAFileChecksItAndConvertsItsText()
        {
            string path = Path.Combine(Path.GetTempPath(), "script-" + Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                var outputs = Run("WriteCheckConvert.xaml", path);

                Assert.Equal("HELLO FROM THE SCRIPT", outputs["ScriptOutput"]);
                Assert.Equal("hello from the script", File.ReadAllText(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ACalculationPutsItsParametersIntoTheFormulaAndEvaluatesIt()
        {
            var outputs = Run("CalculateWithParameter.xaml", 4);

            Assert.Equal(13, outputs["ScriptOutput"]);
        }

        [Fact]
        public void ADecimalParameterKeepsItsPointUnderACultureWithADecimalComma()
        {
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(3m, Run("CalculateWithDecimalParameter.xaml", 1.5m)["ScriptOutput"]);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ImapSearchStepsQuoteTheirTextAndWriteDatesAsDayMonthYear()
        {
            var filter = new SearchFilter();

            Run("ImapSearchCriteria.xaml", filter);

            Assert.Equal("FROM \"Jane Doe\" TO \"John Roe\" HEADER Subject \"weekly report\" SENTSINCE 15-Mar-2024 SENTON 15-Mar-2024 SENTBEFORE 15-Mar-2024", filter.GetCriteria());
        }

        [Fact]
        public void AddIdToResourceAppendsATextIdOfTheDefaultType()
        {
            Assert.Equal("orders/42", Run("AddIdToResource.xaml", "42")["ScriptOutput"]);
        }

        [Fact]
        public void ARestCallSendsTheScriptsHeaderAndTextBodyAndReturnsTheReply()
        {
            var output = RunAgainstLocalServer("RestCall.xaml", (request, body) =>
                request.HttpMethod + " " + request.Url.AbsolutePath + " " + request.Headers["X-Script"] + " " + body);

            Assert.Equal("POST /api/orders made-up hello rest", output);
        }

        [Fact]
        public void AddBoolToTextCollectionAddsTrueAndFalse()
        {
            var values = new StringCollection();

            Run("AddBoolsToTextCollection.xaml", values);

            Assert.Equal("True;False", string.Join(";", values));
        }

        /// <summary>
        /// Clear Query Parameters drops the query added before it, and leaves the multipart part added before it.
        /// </summary>
        [Fact]
        public void ClearQueryParametersSendsTheNextCallWithoutItsQueryAndKeepsItsMultipartContent()
        {
            var output = RunAgainstLocalServer("ClearQueryParameters.xaml", (request, body) =>
                request.RawUrl + " " + (request.ContentType ?? "").Split(';')[0] + " " + body.Contains("box of nails"));

            Assert.Equal("/api/items multipart/form-data True", output);
        }

        /// <summary>
        /// Runs a script given the address of a local server under /api, which answers its one call with the reply made of the request and its body.
        /// </summary>
        private static object RunAgainstLocalServer(string script, Func<HttpListenerRequest, string, string> answer)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            using (var server = new HttpListener())
            {
                server.Prefixes.Add("http://localhost:" + port + "/api/");
                server.Start();
                var answered = Task.Run(() =>
                {
                    HttpListenerContext call = server.GetContext();
                    string body = new StreamReader(call.Request.InputStream).ReadToEnd();
                    byte[] reply = Encoding.UTF8.GetBytes(answer(call.Request, body));
                    call.Response.OutputStream.Write(reply, 0, reply.Length);
                    call.Response.Close();
                });

                var outputs = Run(script, "http://localhost:" + port + "/api");
                answered.Wait();
                return outputs["ScriptOutput"];
            }
        }

        [Fact]
        public void ALoopRunsItsBodyOnceForEachTextInTheList()
        {
            var values = new StringCollection();
            values.Add("a");
            values.Add("b");
            values.Add("c");

            var outputs = Run("LoopTextCollection.xaml", values);

            Assert.Equal("abc", outputs["ScriptOutput"]);
        }

        /// <summary>
        /// A loop whose body stops it (IsCancelled set at "b") run twice from one activity tree, as the automation
        /// server runs every call of a script: the second run starts again, not cancelled.
        /// </summary>
        [Fact]
        public void ALoopStoppedByItsBodyRunsAgainOnTheNextRun()
        {
            Activity activity = ActivityXamlServices.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scripts", "LoopTextCollectionWithBreak.xaml"));
            var values = new StringCollection();
            values.Add("a");
            values.Add("b");
            values.Add("c");
            var inputs = new Dictionary<string, object> { { "ScriptInput", values } };

            Assert.Equal("ab", WorkflowInvoker.Invoke(activity, inputs)["ScriptOutput"]);
            Assert.Equal("ab", WorkflowInvoker.Invoke(activity, inputs)["ScriptOutput"]);
        }
    }
}
