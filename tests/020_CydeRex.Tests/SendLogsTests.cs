using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using CydeRex.Core.Settings;
using Newtonsoft.Json.Linq;
using RabbitMQ.Client;
using WELVANIX.Framework;
using Xunit;
using static CydeRexSettings;

namespace CydeRex.Tests
{
    public class SendLogsTests
    {
        static readonly Type Program = Type.GetType("CydeRex.SendLogs, SendLogs", true);

        // Main stops at the ServiceStack licence (App.Init) inside the ConsoleApp constructor, so
        // DoWork gets a ConsoleApp that holds only the parsed command line.
        static string DoWork(params string[] args)
        {
            var app = (ConsoleApp)FormatterServices.GetUninitializedObject(typeof(ConsoleApp));
            typeof(ConsoleApp).GetProperty("CommandLineParser").SetValue(app, new CommandLineParser(args));
            GC.SuppressFinalize(app);
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                Program.GetMethod("DoWork", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { app });
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void QuestionMarkPrintsTheUsage()
        {
            Assert.Equal("USAGE: SendLogs [-test]", DoWork("-?").Trim());
        }

        [Fact]
        public void TestModePublishesAReportToTheErrorsQueue()
        {
            // The broker that .ci/run starts here, with the vhost and user of the code and the
            // password of App.config.
            var factory = new ConnectionFactory { HostName = "localhost", VirtualHost = "store-logs", UserName = "logsender", Password = "sendlogs-local" };
            using (var connection = factory.CreateConnection())
            using (var channel = connection.CreateModel())
            {
                channel.QueueDeclare("errors", false, false, false, null);
                channel.QueuePurge("errors");
                UseSettings(new SharedSettings { StoreNumber = 12 });

                DoWork("-test");

                BasicGetResult got = null;
                for (int i = 0; i < 50 && got == null; i++)
                {
                    got = channel.BasicGet("errors", true);
                    if (got == null) System.Threading.Thread.Sleep(100);
                }
                Assert.NotNull(got);
                var report = JObject.Parse(Encoding.UTF8.GetString(got.Body.ToArray()));
                Assert.Equal("THIS IS A TEST MESSAGE", (string)report["ExceptionMessage"]);
                Assert.Equal("12", (string)report["ContextInfo"]["store-number"]);
                Assert.Equal(1, got.BasicProperties.DeliveryMode);
            }
        }
    }
}
