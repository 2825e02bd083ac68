/*
 * Implements "healthcheck". It builds checks for this machine and instance type, runs each one at
 * once and reports each result through HandleResult. Every fixed drive gets a free-space check. A
 * CS instance checks its store import folder and its export cache. An HQ instance checks its
 * import folder and one export cache folder per store other than HQ. HQ and DwStaging instances
 * also check the last data warehouse load. Results are only logged, so the command returns 0
 * whatever they are.
 */
using CliSharp;
using Newtonsoft.Json;
using Serilog;
using CydeRex;
using CydeRex.Data.AppDb;
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;

namespace SgCli.Commands.System
{
	[CliCommand("healthcheck", "Check if system is running normally")]
	class HealthCheckCommand : ICliCommand
	{
		public int Execute()
		{
			var drives = DriveInfo.GetDrives();
			foreach (var di in drives)
			{
				// Removable, network and optical drives are skipped; only fixed drives are
				// checked.
				if (di.DriveType != DriveType.Fixed)
					continue;
				RunHealthCheck(new FreeDiskSpaceCheck(di, Settings.HealthCheck.FreeDiskSpace_WarnMB, Settings.HealthCheck.FreeDiskSpace_CriticalMB));
			}

			if (App.Instance.InstanceType == InstanceType.CS)
			{
				RunHealthCheck(new AgingFileCheck(Settings.ChainStore.StoreImport_Path, "*.zip", TimeSpan.FromMinutes(Settings.HealthCheck.CS_StoreImport_Warn_Minutes), TimeSpan.FromMinutes(Settings.HealthCheck.CS_StoreImport_Critical_Minutes)));

				var path = Path.Combine(Settings.ChainStore.Store_StoreExport_Path, "cache");
				RunHealthCheck(new AgingFileCheck(path, "*.xml;*.zip",
					TimeSpan.FromMinutes(Settings.HealthCheck.CS_StoreExport_Unsent_Warn_Minutes),
					TimeSpan.FromMinutes(Settings.HealthCheck.CS_StoreExport_Unsent_Critical_Minutes)
					));
			}
			if (App.Instance.InstanceType == InstanceType.HQ)
			{
				RunHealthCheck(new AgingFileCheck(Settings.ChainHq.HqImport_Path, "*.zip",
					TimeSpan.FromMinutes(Settings.HealthCheck.HQ_HqImport_Warn_Minutes),
					TimeSpan.FromMinutes(Settings.HealthCheck.Hq_HqImport_Critical_Minutes)
					));
				var path = Path.Combine(Settings.ChainHq.HqExport_Path, "cache");
				using (var db = new AppDb(new SqlConnection(App.Instance.Connection.AppConnectString), "HealthCheck", null))
				{
					// Each store's folder is named by its StoreId padded to four digits, so store
					// 7 uses cache\0007.
					foreach (var s in db.StoreConfig.AllExceptHq())
						RunHealthCheck(new AgingFileCheck(Path.Combine(path, $"{s.StoreId:0000}"), "*.xml;*.zip",
					TimeSpan.FromMinutes(Settings.HealthCheck.HQ_HqImport_Warn_Minutes),
					TimeSpan.FromMinutes(Settings.HealthCheck.Hq_HqImport_Critical_Minutes)
					));
				}

			}

			if (App.Instance.InstanceType.In(InstanceType.HQ, InstanceType.DwStaging))
			{
				RunHealthCheck(new DwLoadCheck(TimeSpan.FromHours(Settings.HealthCheck.Dw_DwLoad_LastSuccess_Hours)));
			}

			return 0;
		}

		private void RunHealthCheck(IHealthCheck hc)
		{
			var hcr = hc.Execute();
			HandleResult(hcr, hc);
		}

		private void HandleResult(HealthCheckResult hcr, IHealthCheck hc)
		{
			// Pass and NotExecuted results go only to the debug log; Warn and CRITICAL are
			// reported as errors.
			if (hcr.Result == HealthCheckResultType.Pass || hcr.Result == HealthCheckResultType.NotExecuted)
			{
				Log.Debug($"{hc.GetType().Name}: {hcr.Result.ToString()} - {hcr.Details}");
			}
			else
			if (hcr.Result == HealthCheckResultType.Warn || hcr.Result == HealthCheckResultType.CRITICAL)
			{
				var ex = new HealthCheckException($"{hcr.Result.ToString()} - {hcr.Details}");
				try
				{
					// Throwing and catching at once gives the exception a stack trace before it
					// reaches ExceptionHandler.Handle. Because it is caught here, a failed check
					// does not stop the remaining ones.
					throw ex;
				}
				catch (HealthCheckException e)
				{
					ExceptionHandler.Handle(e, null, Serilog.Events.LogEventLevel.Error);
				}
			}
		}
	}

	public class HealthCheckException : Exception
	{
		public HealthCheckException() : base()
		{
		}

		public HealthCheckException(string message) : base(message)
		{
		}
	}
}
