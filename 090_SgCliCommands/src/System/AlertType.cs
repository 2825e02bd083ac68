using CliSharp;
using WELVANIX.Framework;
using Serilog;
using CydeRex;
using CydeRex.Data.Dwh;
using System.Data.SqlClient;
using static CydeRex.Data.Dwh.DwhSchema;

namespace SgCli.Commands.System
{
    public interface IHealthCheck
    {
        HealthCheckResult Execute();
    }

    /// <summary>
    /// NotExecuted comes first, so it is the default value.
    /// </summary>
    public enum HealthCheckResultType { NotExecuted, Pass, Warn, CRITICAL}
}
