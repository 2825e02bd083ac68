/*
 * Implements "setcompat100", which raises the compatibility level of the app database to 100 when
 * it is lower. On HQ and DwStaging instances it does the same for the dw database. Each database
 * is checked for existence from master, its level is read from sys.databases, and it is altered
 * only when below 100, then read back to log the result.
 */
using CliSharp;
using Dapper;
using Serilog;
using CydeRex;
using System.Data.SqlClient;
using System.Linq;

namespace SgCli.Commands.Db
{
	[CliCommand("setcompat100", "Set COMPATIBILITY_LEVEL = 100 if below 100")]
	public class SetDbCompat100 : ICliCommand
	{
		
		public int Execute()
		{
			// Instance types other than CS, HQ and DwStaging change nothing and still return 0.
			switch (App.Instance.InstanceType)
			{
				case InstanceType.CS:
					SetCompatToAtLeast100(App.Instance.Connection.AppConnectString);
					break;
				case InstanceType.HQ:
				case InstanceType.DwStaging:
					SetCompatToAtLeast100(App.Instance.Connection.AppConnectString);
					SetCompatToAtLeast100(App.Instance.Connection.DwConnectString);
					break;
			}
			return 0;
		}

		private void SetCompatToAtLeast100(string connectString)
		{
			var sb = new SqlConnectionStringBuilder(connectString);
			var dbName = sb.InitialCatalog;
			sb.InitialCatalog = "master";
			sb.ConnectTimeout = 5;

			using (var masterConnection = new SqlConnection(sb.ConnectionString))
			{
				masterConnection.Open();

				// does the db exist?
				var queryDb =
				 @"IF (DB_ID(@dbName) IS NOT NULL) BEGIN
	SELECT CAST(1 AS BIT)
END ELSE BEGIN
	SELECT CAST(0 AS BIT)
END";
				var dbexists = masterConnection.Query<bool>(queryDb, new { dbName }).SingleOrDefault();
				if (!dbexists)
				{
					Log.Error("database '{0}' does not exist", dbName);
					return;
				}

				// get the compat level
				var compatLevel = masterConnection.Query<int>("select compatibility_level from sys.databases where name = @p1", new { p1 = dbName }).Single();
				// For example, level 90 is changed to 100 and level 110 is left as it is, so no
				// level is ever lowered.
				if (compatLevel >= 100)
				{
					Log.Debug("{0} compatibility_level is already {1}, no change needed", dbName, compatLevel);
				}
				else
				{
					Log.Debug("{0} compatibility_level={1}, changing to 100", dbName, compatLevel);
					// Doubling ']' keeps a name that contains ']' inside the brackets, because
					// ALTER DATABASE cannot take the name as a parameter.
					var sql = $"ALTER DATABASE [{dbName.Replace("]", "]]")}] SET COMPATIBILITY_LEVEL = 100";
					masterConnection.Execute(sql);

					compatLevel = masterConnection.Query<int>("select compatibility_level from sys.databases where name = @p1", new { p1 = dbName }).Single();
					Log.Debug("{0} compatibility_level is now {1}", dbName, compatLevel);
				}
			}
		}
	}
}
