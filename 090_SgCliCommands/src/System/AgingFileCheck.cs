/*
 * A health check that grades a folder by the age of its oldest matching entry. The search pattern
 * may hold several patterns separated by ';'; each is searched and the results are pooled. The
 * oldest last-write time is compared with the critical limit first, then the warning limit. No
 * match passes, and any exception, such as a missing folder, gives CRITICAL with the exception's
 * type and message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SgCli.Commands.System
{
	public class AgingFileCheck : IHealthCheck
	{
		private string _path;
		private string _searchPattern;
		private TimeSpan _warnAge;
		private TimeSpan _criticalAge;

		public AgingFileCheck(string path, string searchPattern, TimeSpan warnAge, TimeSpan criticalAge)
		{
			_path = path;
			_searchPattern = searchPattern;
			_warnAge = warnAge;
			_criticalAge = criticalAge;
		}

		public override string ToString()
		{
			return $"Old files in {_path}: Warn:{_warnAge:g}, Critical:{_criticalAge:g}";
		}

		public HealthCheckResult Execute()
		{
			var hcr = new HealthCheckResult();
			try
			{
				var di = new DirectoryInfo(_path);
				var files = new List<FileSystemInfo>();
				if (!_searchPattern.Contains(";"))
				{
					// GetFileSystemInfos returns matching subfolders as well as files, so they
					// count toward the total and the age.
					files.AddRange(di.GetFileSystemInfos(_searchPattern));
				}
				else
				{
					var searches = _searchPattern.Split(new char[] { ';' });
					foreach (var search in searches)
						files.AddRange(di.GetFileSystemInfos(search));
				}

				if (files.Count == 0)
				{
					hcr.Details = $"No files in {_path} matching {_searchPattern}";
					hcr.Result = HealthCheckResultType.Pass;
					return hcr;
				}
				var oldestFile = files.OrderBy(x => x.LastWriteTime).FirstOrDefault();
				if (oldestFile != null)
				{
					var age = DateTime.Now.Subtract(oldestFile.LastWriteTime);
					hcr.Details = $"{files.Count} {_searchPattern} files in {_path} => Oldest:{age:g}, Name:{oldestFile.Name} Date:{oldestFile.LastWriteTime}";
					// With warn 30 min and critical 2 h, an oldest entry of 45 min gives Warn and
					// 3 h gives CRITICAL. The tests are strict, so exactly 30 min still passes.
					if (age > _criticalAge)
						hcr.Result = HealthCheckResultType.CRITICAL;
					else if (age > _warnAge)
						hcr.Result = HealthCheckResultType.Warn;
					else hcr.Result = HealthCheckResultType.Pass;
				}
			}
			catch (Exception e)
			{
				hcr.Result = HealthCheckResultType.CRITICAL;
				hcr.Details = e.GetType().Name + ": " + e.Message;
			}
			return hcr;
		}
	}
}
