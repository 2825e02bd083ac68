/*
 * A health check that grades one drive's free space against megabyte thresholds, testing critical
 * first and then warning. The message gives free and total size in their largest whole units, plus
 * the free percentage.
 */
using ByteSizeLib;
using Serilog;
using System.IO;

namespace SgCli.Commands.System
{
	public class FreeDiskSpaceCheck : IHealthCheck
	{
		private int _warnMbThrehold;
		private int _criticalMbThreshold;
		private DriveInfo _di = null;

		public FreeDiskSpaceCheck(DriveInfo di, int warnMbThreshold, int criticalMbThreshold)
		{
			_di = di;
			_warnMbThrehold = warnMbThreshold;
			_criticalMbThreshold = criticalMbThreshold;
		}

		public override string ToString()
		{
			return $"Drive: {_di.Name}";
		}

		public HealthCheckResult Execute()
		{
			var hcr = new HealthCheckResult();

			var free = ByteSize.FromBytes(_di.TotalFreeSpace);
			var total = ByteSize.FromBytes(_di.TotalSize);
			var warn = ByteSize.FromMegaBytes(_warnMbThrehold);
			var critical = ByteSize.FromMegaBytes(_criticalMbThreshold);
			var driveName = $"{_di.Name} [{_di.VolumeLabel}]";
			var freeMsg = $"{free.LargestWholeNumberDecimalValue:n2} {free.LargestWholeNumberDecimalSymbol} of {total.LargestWholeNumberDecimalValue:n2} {total.LargestWholeNumberDecimalSymbol} free";
			// For example, 50 GB free of 200 GB formats as "25%", since n0 rounds to a whole
			// percent.
			var freePct = $"{((double)_di.TotalFreeSpace / (double)_di.TotalSize * 100):n0}%";

			// With warn 1024 MB and critical 500 MB, 400 MB free is CRITICAL, 800 MB is Warn, and
			// 2 GB passes.
			if (free < critical)
			{
				hcr.Result = HealthCheckResultType.CRITICAL;
				hcr.Details = $"{driveName} CRITICALLY LOW FREE DISK SPACE: {freeMsg} ({freePct}))";
			}
			else if (free < warn)
			{
				hcr.Result = HealthCheckResultType.Warn;
				hcr.Details = $"{driveName} Low Disk Space: {freeMsg} ({freePct})";
			}
			else
			{
				hcr.Result = HealthCheckResultType.Pass;
				hcr.Details = $"{driveName} {freeMsg} ({freePct})";
			}

			return hcr;
		}

	}
}
