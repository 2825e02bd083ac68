/*
 * A health check on the data warehouse load. It reads the newest row of dw_status_code by
 * status_time over the dw connection and passes only if that time is no older than the critical
 * age. No row, an older row or any exception gives CRITICAL, so this check never reports Warn.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Dapper;

namespace SgCli.Commands.System
{
	public class DwLoadCheck : IHealthCheck
	{
		private string _path;
		private string _searchPattern;
		private TimeSpan _warnAge;
		private TimeSpan _criticalAge;

		public DwLoadCheck(TimeSpan criticalAge)
		{
			_criticalAge = criticalAge;
		}

		public override string ToString()
		{
			return $"DwLoad: Critical:{_criticalAge:g}";
		}

		public HealthCheckResult Execute()
		{
			var hcr = new HealthCheckResult();
			try
			{
				using (var sqlConnection = new SqlConnection(CydeRex.App.Instance.Connection.DwConnectString))
				{
					// Dapper opens the closed connection for the query, and the 300-second command
					// timeout replaces the 30-second default.
					var dwStatusCode = sqlConnection.Query<DwStatusCode>("select top 1 * from dw_status_code order by status_time desc", commandTimeout: 300).FirstOrDefault();
					if (dwStatusCode == null)
					{
						hcr.Result = HealthCheckResultType.CRITICAL;
						hcr.Details = $"DwLoad has never run";
						return hcr;
					}
					var age = DateTime.Now.Subtract(dwStatusCode.status_time);
					hcr.Details = $"DwLoad last success was {age:g} ago on {dwStatusCode.status_time:ddd MM/dd/yy hh:mm:ss tt}";
					if (age > _criticalAge)
						hcr.Result = HealthCheckResultType.CRITICAL;
					else hcr.Result = HealthCheckResultType.Pass;
					return hcr;
				}
			}
			catch (Exception e)
			{
				hcr.Result = HealthCheckResultType.CRITICAL;
				hcr.Details = e.GetType().Name + ": " + e.Message;
				return hcr;
			}
		}

	}

	/// <summary>
	/// Row shape for dw_status_code. Dapper maps the columns to these properties by name, so the
	/// properties keep the column names.
	/// </summary>
	class DwStatusCode
	{
		public string status_code { get; set; }
		public DateTime status_time { get; set; }
	}
}
