/*
 * Turns on xp_cmdshell on the server behind the app connection string. It connects to master,
 * shows advanced options so xp_cmdshell can be set, sets it, then hides advanced options again. A
 * RECONFIGURE follows each sp_configure so that each change takes effect before the next one.
 */
using Dapper;
using Serilog;
using CydeRex;
using System.Data.SqlClient;

namespace SgCli.Commands.Db
{
	using CliSharp;

	[CliCommand("xpcmdshellon", "Enable use of XP_CMDSHELL")]
	public class EnableXpCmdShell : ICliCommand
	{
		public int Execute()
		{
			var sb = new SqlConnectionStringBuilder(App.Instance.Connection.AppConnectString);
			var dbName = sb.InitialCatalog;
			sb.InitialCatalog = "master";
			sb.ConnectTimeout = 5;

			using (var masterConnection = new SqlConnection(sb.ConnectionString))
			{
				masterConnection.Open();
				masterConnection.Execute("sp_configure 'show advanced options', 1");
				masterConnection.Execute("RECONFIGURE");
				masterConnection.Execute("sp_configure 'xp_cmdshell', 1;");
				masterConnection.Execute("RECONFIGURE");
				masterConnection.Execute("sp_configure 'show advanced options', 0");
				masterConnection.Execute("RECONFIGURE");
			}		
			return 0;
		}
	}
}
