/*
 * Outcome of one health check; it starts as NotExecuted with empty Details.
 */
namespace SgCli.Commands.System
{
	public class HealthCheckResult
	{
		public HealthCheckResult()
		{
			Result = HealthCheckResultType.NotExecuted;
			Details = "";
		}
		public HealthCheckResultType Result { get; set; }
		public string Details { get; set; }
	}
}
