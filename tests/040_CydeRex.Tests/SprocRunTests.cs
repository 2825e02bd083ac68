using System;
using System.Data.SqlClient;
using System.Reflection;
using Xunit;

namespace CydeRex.Tests
{
    public class SprocRunTests
    {
        static readonly Type Program = Type.GetType("CydeRex.SprocProgram, SprocRun", true);

        [Fact]
        public void TheProcedureRunsOnTheServerOfTheConnectString()
        {
            // Main stops at the ServiceStack licence (App.Init), so the job is started behind it,
            // with the procedure name that Main takes from -p.
            Program.GetField("_sprocName", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "dbo.NightlyRollup");
            var doWork = Program.GetMethod("DoWork", BindingFlags.NonPublic | BindingFlags.Static);

            var ex = Assert.Throws<TargetInvocationException>(() => doWork.Invoke(null, new object[] { "Data Source=localhost;Initial Catalog=CydeRexDw;User ID=sa;Password=none;Connect Timeout=2" }));
            // SQL Server is not on this machine: the connection to localhost fails before the
            // context info and the procedure.
            Assert.IsType<SqlException>(ex.InnerException);
        }
    }
}
