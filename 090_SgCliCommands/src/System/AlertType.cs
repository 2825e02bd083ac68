/*
 * Defines the health-check contract and the result levels a check reports.
 */
using CliSharp;
using WELVANIX.Framework;
using Serilog;
using CydeRex;
using System.Data.SqlClient;

namespace SgCli.Commands.System
{
    public interface IHealthCheck
    {
        HealthCheckResult Execute();
    }

    public enum HealthCheckResultType { NotExecuted, Pass, Warn, CRITICAL}
}
