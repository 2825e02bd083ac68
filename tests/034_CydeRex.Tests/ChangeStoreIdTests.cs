using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using CydeRex.Core.Settings;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using WELVANIX.Framework;
using Xunit;
using static CydeRexSettings;

namespace CydeRex.Tests
{
    public class ChangeStoreIdTests
    {
        class Capture : ILogEventSink
        {
            public readonly List<string> Lines = new List<string>();
            public void Emit(LogEvent e) { lock (Lines) Lines.Add(e.RenderMessage()); }
        }

        static readonly Type Program = Type.GetType("CydeRex.ChangeStoreId, ChangeStoreId", true);
        readonly Capture _log = new Capture();

        public ChangeStoreIdTests()
        {
            Log.Logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.Sink(_log).CreateLogger();
            UseSettings(new LicensingSettings { StoreType = StoreType.ChainStore });
        }

        // Main stops at the ServiceStack licence (App.Init) inside the ConsoleApp constructor, so
        // DoWork gets a ConsoleApp that holds only the parsed command line.
        static void DoWork(params string[] args)
        {
            var app = (ConsoleApp)FormatterServices.GetUninitializedObject(typeof(ConsoleApp));
            typeof(ConsoleApp).GetProperty("CommandLineParser").SetValue(app, new CommandLineParser(args));
            GC.SuppressFinalize(app);
            Program.GetMethod("DoWork", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { app });
        }

        [Fact]
        public void BadStoreIdsAreRefusedBeforeTheServiceIsTouched()
        {
            DoWork("-oid", "12");
            Assert.Contains("Missing Parameter(s):  Old Store Id(oid) and New Store Id must be provided", _log.Lines);
            Assert.Contains(_log.Lines, l => l.Contains("ChangeStoreId.exe -oid {Old Store Number} -nid {New Store Number}"));

            DoWork("-oid", "40000", "-nid", "14");
            Assert.Contains(_log.Lines, l => l.StartsWith("Invalid Parameter Old Store Id(oid): ") && l.Contains("40000"));
            DoWork("-oid", "12", "-nid", "x");
            Assert.Contains(_log.Lines, l => l.StartsWith("Invalid Parameter New Store Id(nid): "));
            DoWork("-oid", "12", "-nid", "12");
            DoWork("-oid", "0", "-nid", "12");
            Assert.Equal(2, _log.Lines.Count(l => l.StartsWith("Invalid Parameters:  Old Store Id(oid)")));

            Assert.DoesNotContain(_log.Lines, l => l.Contains("sgcrond"));
        }

        [Fact]
        public void GoodStoreIdsGoOnPastTheMissingServiceControlToTheDatabase()
        {
            // The store's connection profile, as ConsoleApp sets it up from connections.json.
            var profile = new WELVANIX.Data.ConnectionProfile("ServerApps") { DefaultConnectionName = "Store" };
            profile.Connections.Add("Store", new WELVANIX.Data.DataConnection("Store", "Data Source=localhost;Initial Catalog=CydeRex;User ID=sa;Password=none;Connect Timeout=2"));
            WELVANIX.Data.DataController.ConnectionProfile = profile;

            // Mono has no Windows service control: stopping sgcrond fails, is logged, and the run
            // goes on to the store database, where it stops here. Starting sgcrond again is still
            // tried after that failure, so the service is handled twice.
            var ex = Assert.Throws<TargetInvocationException>(() => DoWork("-oid", "12", "-nid", "14"));
            Assert.Equal(2, _log.Lines.Count(l => l.StartsWith("there was a problem managing service") && l.Contains("sgcrond")));
            Assert.IsType<System.Data.SqlClient.SqlException>(ex.InnerException);
            Assert.DoesNotContain(_log.Lines, l => l.StartsWith("changing store # in settings"));
        }
    }
}
