/*
 * Implements the "backup" command. For each database chosen by the -app and -dw switches, it
 * connects to master on the same server, checks that the database exists, and runs a full BACKUP
 * DATABASE to a .BAK file named with a timestamp. The app database is processed before the dw one.
 * A missing database is logged and skipped, and the return code stays 0.
 */
using CliSharp;
using Dapper;
using System.Data.SqlClient;
using System;
using CydeRex;
using System.Linq;
using Serilog;
using System.Diagnostics;

namespace SgCli.Commands.Db
{
	[CliCommand("backup", "Backup app & dw databases")]
	public class BackupDbCommand : ICliCommand
	{
		[CliCommandParameter("app", "backup app db", false)]
		public bool App { get; set; }
		[CliCommandParameter("dw", "backup dw db", false)]
		public bool Dw { get; set; }

		public int Execute()
		{
			// With neither switch set, nothing is backed up and -1 is returned.
			if (!App && !Dw)
			{
				Console.WriteLine("ERROR: at least one of -app or -dw must be specified");
				return -1;
			}

			if (App)
				BackupDb(CydeRex.App.Instance.Connection.AppConnectString);
			if (Dw)
				BackupDb(CydeRex.App.Instance.Connection.DwConnectString);

			return 0;
		}

		private void BackupDb(string connectString)
		{
			var sb = new SqlConnectionStringBuilder(connectString);
			var dbName = sb.InitialCatalog;
			// Connecting to master rather than to the target lets a missing database be found and
			// logged instead of failing at login.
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
					Log.Error("db '{0}' not found", dbName);
					return;
				}

				// "HH" is the 24-hour clock, so backups taken 12 hours apart on the
				// same day get different names and INIT does not overwrite the earlier file.
				var backupFilename = $"{dbName}_{DateTime.Now:yyyyMMdd-HHmmss}.BAK";
				Log.Debug("backing up database {0} to {1}", dbName, backupFilename);
				var sw = Stopwatch.StartNew();
				// The names are pasted into the SQL text, not passed as parameters, so ']' is
				// doubled inside the brackets and ''' inside the quotes to keep a name such as a]b
				// whole.
				var sql = @"BACKUP DATABASE [{{DBNAME}}] TO  
	DISK = N'{{BACKUPFILENAME}}' 
	WITH  
		FORMAT, 
		INIT,  
		SKIP, 
		NOREWIND, 
		NOUNLOAD"
				.Replace("{{DBNAME}}", dbName.Replace("]", "]]"))
				.Replace("{{BACKUPFILENAME}}", backupFilename.Replace("'", "''"));

				// A command timeout of 0 removes the time limit, since a large backup can run far
				// longer than the default.
				masterConnection.Execute(sql, null, null, 0);
				sw.Stop();
				Log.Debug("backup took {0}", sw.Elapsed);
			}
		}
	}
}
