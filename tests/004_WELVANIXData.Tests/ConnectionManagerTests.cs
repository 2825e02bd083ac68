using System;
using System.Reflection;
using WELVANIX.Data;
using Xunit;

namespace WELVANIX.Data.Tests
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Console.Write(ConnectionManager.AppendAppNameToConnectString(args[0]));
        }
    }

    public class ConnectionManagerTests
    {
        [Fact]
        public void RequiredNamesAreSplitOnCommas()
        {
            ConnectionManager.RequiredConnectionNames.Clear();
            ConnectionManager.RegisterRequiredConnectionNames("app,dw, hq");
            Assert.Equal(new[] { "app", "dw", " hq" }, ConnectionManager.RequiredConnectionNames);
        }

        [Fact]
        public void ApplicationNameOfTheEntryAssemblyIsAppended()
        {
            var exe = typeof(Program).Assembly.Location;
            var version = typeof(Program).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;

            Assert.Equal($"Data Source=localhost;Application Name=004_WELVANIXData.Tests {version};",
                ProgramRunner.Run(exe, "Data Source=localhost"));
            Assert.Equal("Data Source=localhost;Application Name=Tool;",
                ProgramRunner.Run(exe, "Data Source=localhost;Application Name=Tool;"));
        }

        [Fact]
        public void WithoutEntryAssemblyOrWebContextTheStringStaysAsItIs()
        {
            Assert.Null(Assembly.GetEntryAssembly());
            Assert.Equal("Data Source=localhost", ConnectionManager.AppendAppNameToConnectString("Data Source=localhost"));
        }
    }
}
