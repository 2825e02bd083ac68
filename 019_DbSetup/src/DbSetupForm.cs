/*
 * Builds a Windows Forms tool that creates and drops three SQL Server databases (app, data
 * warehouse and invoice) on a server the user connects to with SQL authentication. Connect runs
 * RefreshData, which reads the server version and its default data and log folders, then shows a
 * create or a drop button for each database depending on whether that name already exists. Each
 * create handler runs CreateDb, then extracts embedded .sql scripts and runs them through
 * sqlcmd.exe. The connection fields are read again on every call, and the InstanceType app
 * setting, stored in _instanceType, picks scripts and script variables. Progress and errors go to
 * the lbLog list box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dapper;
using System.Configuration;

namespace DbSetup
{
	public class DbSetupForm : Form
	{
		Label label1;
		TextBox txtServer;
		TextBox txtUser;
		Label label2;
		TextBox txtPassword;
		Label label3;
		GroupBox grpApp;
		ComboBox cbAppRecovery;
		Label label10;
		TextBox txtAppSize;
		Label label5;
		TextBox txtAppDbName;
		Label label4;
		Button btnConnect;
		GroupBox grpDw;
		ComboBox cbDwRecovery;
		Label label11;
		TextBox txtDwSize;
		Label label8;
		TextBox txtDwDbName;
		Label label9;
		GroupBox grpServer;
		Label label14;
		TextBox txtDataPath;
		Label label13;
		TextBox txtLogPath;
		Label label12;
		TextBox txtMsSqlVersion;
		ListBox lbLog;
		Button btnCreateAppDb;
		Button btnDropAppDb;
		Button btnDropDwDb;
		Button btnCreateDwDb;
		/// <summary>
		/// Upper-cased, trimmed InstanceType setting, filled in by NewDbForm_Load. It names the
		/// first app script, sets the SwVersion sqlcmd variable and decides whether the DW group is
		/// shown.
		/// </summary>
		string _instanceType = null;
		private TextBox txtStoreNmbr;
		private Label label15;
		private GroupBox grpInvoice;
		private Button btnDropInvoiceDb;
		private ComboBox cbInvoiceRecovery;
		private Label label6;
		private TextBox txtInvoiceSize;
		private Label label7;
		private TextBox txtInvoiceDbName;
		private Label label16;
		private Button btnCreateInvoiceDb;


		public DbSetupForm()
		{
			InitializeComponent();
			// The designer fills each combo with FULL then SIMPLE, so index 0 selects FULL for the
			// app database and index 1 selects SIMPLE for DW and invoice. This must follow
			// InitializeComponent, which creates the combos.
			cbAppRecovery.SelectedIndex = 0;
			cbDwRecovery.SelectedIndex = 1;
			cbInvoiceRecovery.SelectedIndex = 1;
		}

		#region HELPERS
		/// <summary>
		/// Escapes a value for use inside [brackets] by doubling each closing bracket, so "a]b"
		/// becomes "a]]b". Null is treated as empty.
		/// </summary>
		private static string SqlName(string value)
		{
			return (value ?? "").Replace("]", "]]");
		}

		/// <summary>
		/// Escapes a value for use inside an N'...' literal by doubling each single quote, so
		/// "O'Neil" becomes "O''Neil". Null is treated as empty.
		/// </summary>
		private static string SqlText(string value)
		{
			return (value ?? "").Replace("'", "''");
		}

		/// <summary>
		/// Ends a non-empty folder path with a backslash so a file name can follow it directly.
		/// </summary>
		private static string DirPath(string value)
		{
			// An empty or null value stays empty, so the file name that follows is used with no
			// folder.
			var text = value ?? "";
			if (text.Length > 0 && !text.EndsWith("\\"))
				text += "\\";
			return text;
		}

		/// <summary>
		/// Wraps a value in double quotes for a process command line. Embedded quotes become \" and
		/// a trailing backslash is doubled so it cannot escape the closing quote. For example,
		/// C:\dir\ becomes "C:\dir\\".
		/// </summary>
		private static string QuoteArg(string value)
		{
			var text = (value ?? "").Replace("\"", "\\\"");
			if (text.EndsWith("\\"))
				text += "\\";
			return "\"" + text + "\"";
		}

		/// <summary>
		/// Creates the database with its data file named &lt;name&gt;.mdf in the Data Dir box and
		/// its log file &lt;name&gt;_log.ldf in the Log Dir box. Example: name Sales with a data
		/// folder of D:\Data gives D:\Data\Sales.mdf. It then sets compatibility level 100 and the
		/// chosen recovery model. It returns false after logging and showing any exception, so
		/// callers stop before running scripts. Each statement has a 300-second timeout.
		/// </summary>
		private bool CreateDb(string name, int size, string recovery)
		{
			//  CREATE DATABASE 

			var cmd =	$"CREATE DATABASE [{SqlName(name)}]\r\n "
						+ $"ON  PRIMARY \r\n"
						+ $"( NAME = N'{SqlText(name)}', FILENAME = N'{SqlText(DirPath(txtDataPath.Text))}{SqlText(name)}.mdf' , SIZE = {size}MB , FILEGROWTH = 1024MB )\r\n "
						+ $"LOG ON \r\n"
						+ $"( NAME = N'{SqlText(name)}_log', FILENAME = N'{SqlText(DirPath(txtLogPath.Text))}{SqlText(name)}_log.ldf' , SIZE = 1024MB , FILEGROWTH = 1024MB )";

			try
			{
				using (var cn = NewConnection())
				{
					Log($"create database {name} with size {size:n0}");
					cn.Execute(cmd, commandTimeout: 300);

					Log("set COMPATIBILITY_LEVEL = 100");
					cn.Execute("ALTER DATABASE [" + SqlName(name) + "] SET COMPATIBILITY_LEVEL = 100", commandTimeout: 300);

					Log($"set recovery mode to {recovery}");
					// The recovery text is appended unquoted. It comes from the drop-down list,
					// whose items are FULL and SIMPLE.
					cn.Execute("ALTER DATABASE [" + SqlName(name) + "] SET RECOVERY " + recovery, commandTimeout: 300);

				}
				return true;
			}
			catch (SqlException sex)
			{
				Log(sex.Message);
				MessageBox.Show(sex.Message, "Error", MessageBoxButtons.OK);
				return false;
			}
			catch (Exception ex)
			{
				Log(ex.Message);
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
				return false;
			}
		}

		/// <summary>
		/// Asks for confirmation and does nothing unless the user answers Yes. It then drops the
		/// database and reruns RefreshData so the create button reappears. Errors are shown in a
		/// message box but are not written to the log.
		/// </summary>
		private void DropDb(string dbName)
		{
			var res = MessageBox.Show(
				"Confirm delete database '" + dbName + "' on server '" + txtServer.Text + "'?\r\n\r\n" +
				"The only way you're getting this database back is to restore from backup",
				"DELETE DATABASE",
				MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			if (res == DialogResult.No)
				return;

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				using (var cn = NewConnection())
				{
					var cmd = "DROP DATABASE [" + SqlName(dbName) + "]";
					Log(cmd);
					cn.Execute(cmd, commandTimeout: 300);
				}
				RefreshData();
			}
			catch (SqlException sex)
			{
				MessageBox.Show(sex.Message, "Error", MessageBoxButtons.OK);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}

		}

		/// <summary>
		/// Copies the embedded script DbSetup.Scripts.&lt;resName lower-cased&gt;.sql into a
		/// DbSetupLogs folder beside the executable, then runs it with sqlcmd.exe against dbName.
		/// The resource name must match an embedded script exactly. The exit code is only logged,
		/// so a failed script does not stop the caller. Exceptions are not caught here and pass up
		/// to the click handler.
		/// </summary>
		private void ExecuteScript(string dbName, string resName)
		{
			//*****************************************************
			//	get path to exe folder
			//	and create sub folder for log files

			var appdir = Path.GetDirectoryName(Application.ExecutablePath);
			var scriptdir = Path.Combine(appdir, "DbSetupLogs");
			if (!Directory.Exists(scriptdir))
				Directory.CreateDirectory(scriptdir);

			//*****************************************************
			//	make unique file name for this script
			//	and extract script to disk

			var resource = "DbSetup.Scripts." + resName.ToLower() + ".sql";
			// Lower-cases the name and adds a timestamp, so each run writes its own script copy
			// and its own results file instead of overwriting earlier ones.
			var scriptfn = string.Format("{0}-{1:yyMMdd-hhmmss}.sql", resName.ToLower(), DateTime.Now);
			var scriptpath = Path.Combine(scriptdir, scriptfn);
			// sqlcmd writes its output here, for example <script>.sql-results.txt next to the
			// extracted script.
			var scriptresult = scriptpath + "-results.txt";

			Log("Extracting sql script " + scriptpath);

			// my script file is a resource
			using (var input = Assembly.GetExecutingAssembly().GetManifestResourceStream(resource))
			{
				using (Stream output = File.Create(scriptpath))
				{
					byte[] buffer = new byte[8192];
					int count;
					// Copies the resource stream in 8 KB chunks until Read returns 0.
					while ((count = input.Read(buffer, 0, buffer.Length)) > 0)
						output.Write(buffer, 0, count);
				}
			}

			Thread.Sleep(1000);

			using (Process proc = new Process())
			{

				proc.StartInfo = new ProcessStartInfo
				{
					FileName = "sqlcmd.exe",
					RedirectStandardError = false,
					RedirectStandardOutput = true,
					UseShellExecute = false,
					WindowStyle = ProcessWindowStyle.Hidden,
					CreateNoWindow = true,
				};
				// Each value taken from the form goes through QuoteArg so spaces or quotes in it
				// stay inside one argument.
				proc.StartInfo.Arguments = "-S " + QuoteArg(txtServer.Text);
				proc.StartInfo.Arguments += " -U " + QuoteArg(txtUser.Text);
				proc.StartInfo.Arguments += " -P " + QuoteArg(txtPassword.Text);
				proc.StartInfo.Arguments += " -d " + QuoteArg(dbName);
				proc.StartInfo.Arguments += " -i \"" + scriptpath + "\"";
				proc.StartInfo.Arguments += " -o \"" + scriptresult + "\"";
				// -m\r\n\tSeverity level to control where error messages are sent. Messages with a severity level greater than or equal to this level are sent to stderr. Otherwise, messages are sent to stdout. The default severity level is 10.
				// When using the -b option, sqlcmd returns a DOS errorlevel value (to identify the error) to the environment. When specified, sqlcmd displays the message "Msg %d, Level %d, State %d, Server %s, Line %d" followed by the message text, the last line returned, and number of rows affected. Then, sqlcmd exits and returns a value of %ERRORLEVEL% of 1. If errors result from the use of the -V command option, sqlcmd exits and returns a value of %ERRORLEVEL% of 1.
				proc.StartInfo.Arguments += " -m-1";
				// With -m-1, sqlcmd returns every message, and with -b it stops at the first error
				// and exits with code 1. That code is then logged below.
				proc.StartInfo.Arguments += " -b";
				var swVersion = _instanceType == "HQ" ? "HQ" : "";
				// Defines the scripting variables the scripts can reference: StoreId from the
				// Store # box, SwVersion set to HQ only when _instanceType is HQ and empty
				// otherwise, and two fixed default values.
				proc.StartInfo.Arguments += " -v StoreId=" + QuoteArg(txtStoreNmbr.Text) + " SwVersion='" + swVersion + "' DefItem='0099999999999' DefCoupon='0000000099999'";
				
				// Logs the full command line with the password argument replaced by ****, using
				// the same QuoteArg text that was appended.
				Log("sqlcmd.exe " + proc.StartInfo.Arguments.Replace(" -P " + QuoteArg(txtPassword.Text), " -P ****"));

				bool isStarted = proc.Start();
				
				// Standard output is drained before WaitForExit because waiting first can block
				// once the pipe buffer fills.
				string output = proc.StandardOutput.ReadToEnd();

				proc.WaitForExit();

				Log($"sqlcmd.exe exit code={proc.ExitCode}");
				Log("results saved to " + scriptresult);

				Thread.Sleep(2000);

			} // using (Process proc = new Process())

		}

		/// <summary>
		/// Connects to master and reaches dw_param through a [db]..dw_param name, adding 13 rows.
		/// Connection details typed on the form go in as Dapper parameters, while the rest are
		/// literals. The source and DW server are both the connected server. The caller runs it
		/// only after the dw script.
		/// </summary>
		private void InsertDwParams(string text)
		{
			using (var cn = NewConnection())
			{
				cn.Execute($"INSERT INTO [{SqlName(txtDwDbName.Text)}]..dw_param (param_name,param_value,param_category) VALUES ('load_path','D:\\CydeRex\\Dw',NULL)");
				cn.Execute($"INSERT INTO [{SqlName(txtDwDbName.Text)}]..dw_param (param_name,param_value,param_category)VALUES('source_server',@value,NULL)", new { value = txtServer.Text });
				cn.Execute($"INSERT INTO [{SqlName(txtDwDbName.Text)}]..dw_param (param_name,param_value,param_category)VALUES('source_database',@value,NULL)", new { value = txtAppDbName.Text });
				cn.Execute($"INSERT INTO [{SqlName(txtDwDbName.Text)}]..dw_param (param_name,param_value,param_category)VALUES('source_uid',@value,NULL)", new { value = txtUser.Text });
				cn.Execute($"INSERT INTO [{SqlName(txtDwDbName.Text)}]..dw_param (param_name,param_value,param_category)VALUES('source_pwd',@value,NULL)", new { value = txtPassword.Text });
				cn.Execute($"INSERT INTO [{SqlName(txtDwDbName.Text)}]..dw_param (param_name,param_value,param_category)VALUES('dw_server',@value,NULL)", new { value = txtServer.Text });
				cn.Execute($"INSERT INTO [{SqlName(txtDwDbName.Text)}]..dw_param (param_name,param_value,param_category)VALUES('dw_database',@value,NULL)", new { value = txtDwDbName.Text });
				cn.Execute($"INSERT INTO [{SqlName(txtDwDbName.Text)}]..dw_param (param_name,param_value,param_category)VALUES('dw_uid',@value,NULL)", new { value = txtUser.Text });
				cn.Execute($"INSERT INTO [{SqlName(txtDwDbName.Text)}]..dw_param (param_name,param_value,param_category)VALUES('dw_pwd',@value,NULL)", new { value = txtPassword.Text });
				cn.Execute($"INSERT INTO [{SqlName(txtDwDbName.Text)}]..dw_param (param_name,param_value,param_category)VALUES('regular_retail_pricing_bucket_key','1',NULL)");
				cn.Execute($"INSERT INTO [{SqlName(txtDwDbName.Text)}]..dw_param (param_name,param_value,param_category)VALUES('ignore_store_numbers','',NULL)");
				cn.Execute($"INSERT INTO [{SqlName(txtDwDbName.Text)}]..dw_param (param_name,param_value,param_category)VALUES('default_item_subdepartment_key','1',NULL)");
				cn.Execute($"INSERT INTO [{SqlName(txtDwDbName.Text)}]..dw_param (param_name,param_value,param_category)VALUES('onsale_pricing_bucket_key','5',NULL)");
			}
		}

		private void Log(string msg)
		{
			var item = "";
			// An empty or whitespace message adds a blank line, which the handlers use to separate
			// operations.
			if (!string.IsNullOrWhiteSpace(msg))
				item = string.Format("{0:ddd M/d/y hh:mm:ss tt} {1}", DateTime.Now, msg);
			lbLog.Items.Add(item);
			// Selecting the new last item scrolls the list to it. Update repaints immediately,
			// because the work runs on the UI thread and would otherwise show nothing until it
			// ends.
			lbLog.SelectedIndex = lbLog.Items.Count - 1;
			lbLog.Update();
		}

		/// <summary>
		/// Returns an opened connection to master using the form's server, user and password, with
		/// a 5-second connect timeout. The caller owns it and disposes it with using.
		/// </summary>
		private SqlConnection NewConnection()
		{
			var csb = new SqlConnectionStringBuilder();
			csb.DataSource = txtServer.Text;
			csb.UserID = txtUser.Text;
			csb.Password = txtPassword.Text;
			csb.InitialCatalog = "master";
			csb.ConnectTimeout = 5;
			var cn = new SqlConnection(csb.ConnectionString);
			cn.Open();

			return cn;
		}

		/// <summary>
		/// Looks the name up in sys.databases with a parameter and returns true only if a row comes
		/// back. Name matching follows the server's collation.
		/// </summary>
		private bool DbExists(SqlConnection cn, string dbName)
		{
			var row = cn.Query<SysDatabasesRow>(
				   @"select 
					name, 
					state_desc, 
					recovery_model_desc 
				from 
					sys.databases 
				where 
					name = @p1", new { p1 = dbName })
			 .FirstOrDefault();

			return (row != null);
		}

		/// <summary>
		/// Dapper maps the query columns onto these properties by name. Only the row's presence is
		/// used.
		/// </summary>
		class SysDatabasesRow
		{
			public string name { get; set; }
			public string state_desc { get; set; }
			public string recovery_model_desc { get; set; }
		}

		/// <summary>
		/// Filled by Dapper from the column aliases in RefreshData's first query. Only MsSqlVersion
		/// is read from it.
		/// </summary>
		class ServerInfo
		{
			public string DataPath { get; set; }
			public string LogPath { get; set; }
			public string ServerName { get; set; }
			public string MsSqlVersion { get; set; }
		}
		#endregion

		#region FUNCTIONS
		/// <summary>
		/// Uses one connection to fill the version, data folder and log folder boxes. It then sets
		/// each database group's create/drop button visibility and enables all three groups. It
		/// returns true on success, or false after logging and showing any exception. The
		/// database-name TextChanged handlers call it on each edit.
		/// </summary>
		private bool RefreshData()
		{
			var res = false;

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				using (var cn = NewConnection())
				{

					var row = cn.Query<ServerInfo>(
							@"select
								SERVERPROPERTY('InstanceDefaultDataPath') as DataPath
								,SERVERPROPERTY('InstanceDefaultLogPath') as LogPath
								,@@SERVERNAME as ServerName
								,@@VERSION as MsSqlVersion")
						.FirstOrDefault();

					// ms naming scheme is backwards
					// they take the original path and chop off the filename
					// and call the rump the data path
					var datapath = cn.Query<string>(
							@"DECLARE @default_data_path nvarchar(1000)
DECLARE @print_message   nvarchar (200)
DECLARE @version   nvarchar (50)
DECLARE @error int
DECLARE @on_debug_mode int
DECLARE @detection_mode nvarchar (50)

SET @default_data_path=NULL
SET @error=0
SET @on_debug_mode=1

SELECT @version=
CASE (select @@MICROSOFTVERSION / POWER(2,24))
WHEN 8 THEN N'SQL Server 2000'
WHEN 9 THEN N'SQL Server 2005'
WHEN 10 THEN N'SQL Server 2008'
WHEN 11 THEN N'SQL Server 2012'
WHEN 12 THEN N'SQL Server 2014'
ELSE N'OTHER'
END

BEGIN
	IF (@on_debug_mode=1) PRINT ('DEBUG: Default Data Path - Search with SERVERPROPERTY')
	SET @detection_mode=N'SERVERPROPERTY'
	SELECT @default_data_path = CONVERT(sysname,SERVERPROPERTY('InstanceDefaultDataPath'))
	if (@default_data_path IS NULL)
	BEGIN
		IF (@on_debug_mode=1) PRINT ('DEBUG: Default Data Path - Search with HKEY_LOCAL_MACHINE')
		SET @detection_mode=N'REGISTRY KEY'
		CREATE TABLE #instance_registry_path
		(
			instance_name sysname,
			registry_path sysname
		)

		INSERT INTO #instance_registry_path		
			EXEC master.sys.xp_instance_regenumvalues N'HKEY_LOCAL_MACHINE',N'SOFTWARE\\Microsoft\\Microsoft SQL Server\\Instance Names\\SQL'
		
		DECLARE @registry_path sysname
		DECLARE @instance_name sysname
		DECLARE @backslash_position int
		SET @instance_name=NULL
		SET @registry_path=NULL
		SET @backslash_position=0

		Select @backslash_position= CHARINDEX('\',@@SERVERNAME)
		IF (@backslash_position=0) -- Default instance
			SET @instance_name=N'MSSQLSERVER'
		ELSE
			SET @instance_name=SUBSTRING(@@SERVERNAME,@backslash_position+1,LEN(@@SERVERNAME))

		IF (@on_debug_mode=1)
		BEGIN
			SET @print_message= N'DEBUG: instance name: ' + @instance_name  
			PRINT(@print_message)
		END
		SELECT @registry_path=registry_path FROM #instance_registry_path WHERE @instance_name = instance_name
		IF (@on_debug_mode=1)
		BEGIN
			SET @print_message= N'DEBUG: registry path: ' + @registry_path  
			PRINT(@print_message)
		END
		DROP TABLE #instance_registry_path

		DECLARE @registry_key NVARCHAR(MAX)
		SET @registry_key= N'SOFTWARE\Microsoft\Microsoft SQL Server\'+@registry_path+N'\MSSQLServer'
		IF (@on_debug_mode=1)
		BEGIN
			SET @print_message= N'DEBUG: registry key: ' + @registry_key  
			PRINT(@print_message)
		END
	
		exec master.sys.xp_regread N'HKEY_LOCAL_MACHINE',@registry_key, N'DefaultData',@default_data_path output

		IF(@default_data_path IS NULL)
		BEGIN
			IF (@on_debug_mode=1) PRINT ('DEBUG: Default Data Path - Search with USER-DATABASE')
			DECLARE @database_name sysname;
			SET @database_name=NULL
			SET @detection_mode=N'USER-DATABASE'
			SELECT TOP 1 @database_name=name from sys.databases where database_id>5;
			IF (@database_name IS NULL)
			BEGIN
				PRINT('WARNING: No user-database in this instance');
			END
			ELSE
			BEGIN
				IF (@on_debug_mode=1)
				BEGIN
					SET @print_message= N'DEBUG: user-database name: ' + @database_name
					PRINT(@print_message);
				END
				ELSE
				BEGIN
					DECLARE @sqlexec nvarchar (200);
					--use sys.database_files to find the path
					SET @sqlexec = N'use ['+@database_name+'];select TOP 1 @data_path=physical_name from sys.database_files where type=0;';
					EXEC sp_executesql @sqlexec, N'@data_path nvarchar(max) OUTPUT',@data_path=@default_data_path OUTPUT;
					IF (@on_debug_mode=1)
					BEGIN
						SET @print_message= N'DEBUG: physical name: ' + @default_data_path
						PRINT(@print_message);
					END
					-- Find the path from first character to the last '\'
					SET @default_data_path=REVERSE(STUFF(REVERSE(@default_data_path),1,CHARINDEX('\',REVERSE(@default_data_path)),''))
					IF (@on_debug_mode=1)
					BEGIN
						SET @print_message= N'DEBUG: user database path: ' + @default_data_path
						PRINT(@print_message);
					END
				END
			END
			IF(@default_data_path IS NULL)
			BEGIN
				IF (@on_debug_mode=1) PRINT ('DEBUG: Default Data Path - Search with MASTER DATABASE')
				SET @detection_mode = N'MASTER DATABASE'
				--use master.sys.database_files to find the path
				select TOP 1 @default_data_path = physical_name from master.sys.database_files df where df.type=0;
				IF (@on_debug_mode=1)
					BEGIN
						SET @print_message= N'DEBUG: physical name: ' + @default_data_path
						PRINT(@print_message);
					END
				SET @default_data_path=REVERSE(STUFF(REVERSE(@default_data_path),1,CHARINDEX('\',REVERSE(@default_data_path)),''))
				IF (@on_debug_mode=1)
				BEGIN
					SET @print_message= N'DEBUG: default master data path name: ' + @default_data_path
					PRINT(@print_message);
				END
			END
		END
	END
	IF (@default_data_path IS NULL)
	BEGIN
		SET @error=@@ERROR
		IF (@error<>0)
		BEGIN
			SET @print_message=N'Error N° ' + RTRIM (CAST (@error AS NVARCHAR (10))) + N' - Message: '+ERROR_MESSAGE();
			PRINT(@print_message)
		END
		ELSE
		BEGIN
			PRINT(N'No error number is generated')
		END
	END
	ELSE 
	BEGIN
		SET @print_message=@version+N' - Detection mode: '+ @detection_mode + N' - Path: ' + @default_data_path
		PRINT(@print_message)
	END
END
SELECT @default_data_path as [DataPath]").FirstOrDefault();
					// The batch above tries SERVERPROPERTY first, then the instance's registry
					// key, then the folder of master's first data file. With @on_debug_mode at 1,
					// the user-database step only prints a name. PRINT output is not returned to
					// Dapper, so only the final SELECT is read. The folder is cut by reversing the
					// path, removing up to the first backslash and reversing back. For example,
					// C:\Data\master.mdf reverses to fdm.retsam\ataD\:C, CHARINDEX returns 11, and
					// the result is C:\Data with no trailing backslash.
					txtDataPath.Text = datapath;

					var logpath = cn.Query<string>(
						@"DECLARE @default_log_path nvarchar(1000)
DECLARE @print_message   nvarchar (200)
DECLARE @version   nvarchar (50)
DECLARE @error int
DECLARE @on_debug_mode int
DECLARE @detection_mode nvarchar (50)

SET @default_log_path=NULL
SET @error=0
SET @on_debug_mode=1

SELECT @version=
CASE (select @@MICROSOFTVERSION / POWER(2,24))
WHEN 8 THEN N'SQL Server 2000'
WHEN 9 THEN N'SQL Server 2005'
WHEN 10 THEN N'SQL Server 2008'
WHEN 11 THEN N'SQL Server 2012'
WHEN 12 THEN N'SQL Server 2014'
ELSE N'OTHER'
END

BEGIN
	IF (@on_debug_mode=1) PRINT ('DEBUG: Default Log Path - Search with SERVERPROPERTY')
	SET @detection_mode=N'SERVERPROPERTY'
	SELECT @default_log_path = CONVERT(sysname,SERVERPROPERTY('InstanceDefaultLogPath'))
	if (@default_log_path IS NULL)
	BEGIN
		IF (@on_debug_mode=1) PRINT ('DEBUG: Default Log Path - Search with HKEY_LOCAL_MACHINE')
		SET @detection_mode=N'REGISTRY KEY'
		CREATE TABLE #instance_registry_path
		(
			instance_name sysname,
			registry_path sysname
		)

		INSERT INTO #instance_registry_path		
			EXEC master.sys.xp_instance_regenumvalues N'HKEY_LOCAL_MACHINE',N'SOFTWARE\\Microsoft\\Microsoft SQL Server\\Instance Names\\SQL'
		
		DECLARE @registry_path sysname
		DECLARE @instance_name sysname
		DECLARE @backslash_position int
		SET @instance_name=NULL
		SET @registry_path=NULL
		SET @backslash_position=0

		Select @backslash_position= CHARINDEX('\',@@SERVERNAME)
		IF (@backslash_position=0) -- Default instance
			SET @instance_name=N'MSSQLSERVER'
		ELSE
			SET @instance_name=SUBSTRING(@@SERVERNAME,@backslash_position+1,LEN(@@SERVERNAME))

		IF (@on_debug_mode=1)
		BEGIN
			SET @print_message= N'DEBUG: instance name: ' + @instance_name  
			PRINT(@print_message)
		END
		SELECT @registry_path=registry_path FROM #instance_registry_path WHERE @instance_name = instance_name
		IF (@on_debug_mode=1)
		BEGIN
			SET @print_message= N'DEBUG: registry path: ' + @registry_path  
			PRINT(@print_message)
		END
		DROP TABLE #instance_registry_path

		DECLARE @registry_key NVARCHAR(MAX)
		SET @registry_key= N'SOFTWARE\Microsoft\Microsoft SQL Server\'+@registry_path+N'\MSSQLServer'
		IF (@on_debug_mode=1)
		BEGIN
			SET @print_message= N'DEBUG: registry key: ' + @registry_key  
			PRINT(@print_message)
		END
	
		exec master.sys.xp_regread N'HKEY_LOCAL_MACHINE',@registry_key, N'DefaultLog',@default_log_path output

		IF(@default_log_path IS NULL)
		BEGIN
			IF (@on_debug_mode=1) PRINT ('DEBUG: Default Log Path - Search with USER-DATABASE')
			DECLARE @database_name sysname;
			SET @database_name=NULL
			SET @detection_mode=N'USER-DATABASE'
			SELECT TOP 1 @database_name=name from sys.databases where database_id>5;
			IF (@database_name IS NULL)
			BEGIN
				PRINT('WARNING: No user-database in this instance');
			END
			ELSE
			BEGIN
				IF (@on_debug_mode=1)
				BEGIN
					SET @print_message= N'DEBUG: user-database name: ' + @database_name
					PRINT(@print_message);
				END
				ELSE
				BEGIN
					DECLARE @sqlexec nvarchar (200);
					--use sys.database_files to find the path
					SET @sqlexec = N'use ['+@database_name+'];select TOP 1 @log_path=physical_name from sys.database_files where type=1;';
					EXEC sp_executesql @sqlexec, N'@log_path nvarchar(max) OUTPUT',@log_path=@default_log_path OUTPUT;
					IF (@on_debug_mode=1)
					BEGIN
						SET @print_message= N'DEBUG: physical name: ' + @default_log_path
						PRINT(@print_message);
					END
					-- Find the path from first character to the last '\'
					SET @default_log_path=REVERSE(STUFF(REVERSE(@default_log_path),1,CHARINDEX('\',REVERSE(@default_log_path)),''))
					IF (@on_debug_mode=1)
					BEGIN
						SET @print_message= N'DEBUG: user database path: ' + @default_log_path
						PRINT(@print_message);
					END
				END
			END
			IF(@default_log_path IS NULL)
			BEGIN
				IF (@on_debug_mode=1) PRINT ('DEBUG: Default Log Path - Search with MASTER DATABASE')
				SET @detection_mode = N'MASTER DATABASE'
				--use master.sys.database_files to find the path
				select TOP 1 @default_log_path = physical_name from master.sys.database_files df where df.type=1;
				IF (@on_debug_mode=1)
					BEGIN
						SET @print_message= N'DEBUG: physical name: ' + @default_log_path
						PRINT(@print_message);
					END
				SET @default_log_path=REVERSE(STUFF(REVERSE(@default_log_path),1,CHARINDEX('\',REVERSE(@default_log_path)),''))
				IF (@on_debug_mode=1)
				BEGIN
					SET @print_message= N'DEBUG: default master log path name: ' + @default_log_path
					PRINT(@print_message);
				END
			END
		END
	END
	IF (@default_log_path IS NULL)
	BEGIN
		SET @error=@@ERROR
		IF (@error<>0)
		BEGIN
			SET @print_message=N'Error N° ' + RTRIM (CAST (@error AS NVARCHAR (10))) + N' - Message: '+ERROR_MESSAGE();
			PRINT(@print_message)
		END
		ELSE
		BEGIN
			PRINT(N'No error number is generated')
		END
	END
	ELSE 
	BEGIN
		SET @print_message=@version+N' - Detection mode: '+ @detection_mode + N' - Path: ' + @default_log_path
		PRINT(@print_message)
	END
END
SELECT @default_log_path as [LogPath]"
						).FirstOrDefault();

					// Found the same way as the data folder, but using file type 1 and the
					// DefaultLog registry value. It may be null if every step fails.
					txtLogPath.Text = logpath;

					txtMsSqlVersion.Text = row.MsSqlVersion;

					var dbfound = DbExists(cn, txtAppDbName.Text);
					// Exactly one of each pair is visible: create when the name is absent, drop
					// when it exists.
					btnCreateAppDb.Visible = !dbfound;
					btnDropAppDb.Visible = dbfound;

					dbfound = DbExists(cn, txtDwDbName.Text);
					btnCreateDwDb.Visible = !dbfound;
					btnDropDwDb.Visible = dbfound;

					dbfound = DbExists(cn, txtInvoiceDbName.Text);
					btnCreateInvoiceDb.Visible = !dbfound;
					btnDropInvoiceDb.Visible = dbfound;

					// The groups start disabled in the designer. Enabling them here means database
					// names and create buttons are usable only after a successful refresh.
					grpApp.Enabled = true;
					grpDw.Enabled = true;
					grpInvoice.Enabled = true;


				} // using (var cn = NewConnection())

				res = true;
			}
			catch (SqlException sex)
			{
				Log(sex.Message);
				MessageBox.Show(sex.Message, "Error", MessageBoxButtons.OK);
			}
			catch (Exception ex)
			{
				Log(ex.Message);
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}

			return res;
		}
		#endregion

		#region EVENTS
		private void NewDbForm_Load(object sender, EventArgs e)
		{
			// A missing setting becomes an empty string, so the check below shows the message and
			// calls Application.Exit.
			_instanceType = (ConfigurationManager.AppSettings["InstanceType"] ?? "").ToUpper().Trim();
			if(string.IsNullOrWhiteSpace(_instanceType))
			{
				MessageBox.Show("InstanceType not set in global.config");
				Application.Exit();
			}
			// CS instances get no data warehouse database, so its group and drop button are
			// hidden.
			if (_instanceType.Trim() == "CS")
			{
				grpDw.Visible = false;
				btnDropDwDb.Visible = false;
			}
			this.Text = this.Text + " (" + _instanceType + ")";

			txtServer.Text = Environment.MachineName;
		}

		private void btnConnect_Click(object sender, EventArgs e)
		{
			// Clears the server info first, so a failed connect leaves these boxes empty rather
			// than showing an earlier server.
			txtDataPath.Text = txtLogPath.Text = txtMsSqlVersion.Text = "";
			Log("connecting to '" + txtServer.Text + "' as '" + txtUser.Text + "'");
			var connected = RefreshData();
			if (connected)
			{
				Log("connected successfully");
				// Locks the server and credentials after a good connect. Every later connection
				// and sqlcmd call reads these boxes, so they then stay consistent.
				txtServer.Enabled = false;
				txtUser.Enabled = false;
				txtPassword.Enabled = false;
				btnConnect.Enabled = false;
				txtStoreNmbr.Focus();
			}
			Log("");
		}

		/// <summary>
		/// Requires a Store # because it is passed to the scripts as StoreId. The typed size in MB
		/// must parse as an int. After CreateDb succeeds, the scripts run in this order, each in
		/// its own sqlcmd process: the instance-type script, store config, three more for HQ or SS,
		/// then 900enablexpcmdshell. Early returns inside the try still restore the cursor in
		/// finally.
		/// </summary>
		private void btnCreateAppDb_Click(object sender, EventArgs e)
		{
			if (txtStoreNmbr.Text == "")
			{
				MessageBox.Show("Enter Store #", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				int size;
				if (!int.TryParse(txtAppSize.Text, out size))
				{
					MessageBox.Show("Enter Size (MB)", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				var success = CreateDb(txtAppDbName.Text, size, cbAppRecovery.Text);
				if (!success)
				{
					Log("Unable to create app db");
					return;
				}

				// The resource name is the instance type itself, so HQ runs
				// DbSetup.Scripts.hq.sql.
				ExecuteScript(txtAppDbName.Text, _instanceType);
				ExecuteScript(txtAppDbName.Text, "001storeconfig");

				if (_instanceType == "HQ" || _instanceType == "SS")
				{
					ExecuteScript(txtAppDbName.Text, "002hostprocparams");
					ExecuteScript(txtAppDbName.Text, "003defaultitem");
					ExecuteScript(txtAppDbName.Text, "004defaultcoupon");
				}

				ExecuteScript(txtAppDbName.Text, "900enablexpcmdshell");

				Log("app db created");
				Log("");

				// Refreshing swaps the create button for the drop button now that the database
				// exists.
				RefreshData();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}

		}

		/// <summary>
		/// Same checks as the app create handler. It then runs the dw script and adds the dw_param
		/// rows, in that order, before refreshing.
		/// </summary>
		private void btnCreateDwDb_Click(object sender, EventArgs e)
		{
			if(txtStoreNmbr.Text == "")
			{
				MessageBox.Show("Enter Store #", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				int size;
				if (!int.TryParse(txtDwSize.Text, out size))
				{
					MessageBox.Show("Enter Size (MB)", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				var success = CreateDb(txtDwDbName.Text, size, cbDwRecovery.Text);
				if (!success)
				{
					Log("Unable to create dw db");
					return;
				}

				ExecuteScript(txtDwDbName.Text, "dw");
				InsertDwParams(txtDwDbName.Text);
				Log("dw db created");
				Log("");

				RefreshData();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}

		}

		/// <summary>
		/// Same checks as the app create handler, followed by the single invoice script.
		/// </summary>
		private void btnCreateInvoiceDb_Click(object sender, EventArgs e)
		{
			if (txtStoreNmbr.Text == "")
			{
				MessageBox.Show("Enter Store #", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			try
			{
				Cursor.Current = Cursors.WaitCursor;

				int size;
				if (!int.TryParse(txtInvoiceSize.Text, out size))
				{
					MessageBox.Show("Enter Size (MB)", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				var success = CreateDb(txtInvoiceDbName.Text, size, cbInvoiceRecovery.Text);
				if (!success)
				{
					Log("Unable to create invoice db");
					return;
				}

				ExecuteScript(txtInvoiceDbName.Text, "invoice");
				Log("invoice db created");
				Log("");

				RefreshData();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// The blank log line separates this operation from the next one, whether or not the drop
		/// went ahead.
		/// </summary>
		private void btnDropAppDb_Click(object sender, EventArgs e)
		{
			DropDb(txtAppDbName.Text);
			Log("");
		}

		private void btnDropDwDb_Click(object sender, EventArgs e)
		{
			DropDb(txtDwDbName.Text);
			Log("");
		}

		private void btnDropInvoiceDb_Click(object sender, EventArgs e)
		{
			DropDb(txtInvoiceDbName.Text);
			Log("");
		}

		/// <summary>
		/// Rerunning the refresh on each edit re-checks whether the typed name exists, opening a
		/// new connection every time.
		/// </summary>
		private void txtAppDbName_TextChanged(object sender, EventArgs e)
		{
			RefreshData();
		}

		/// <summary>
		/// Delete and Backspace pass. Any other key whose value is outside 48 to 57 is suppressed.
		/// The create handler still validates the text with int.TryParse.
		/// </summary>
		private void txtAppSize_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
				return;
			if (e.KeyCode == Keys.Back)
				return;
			if (e.KeyValue < 48 || e.KeyValue > 57)
				e.SuppressKeyPress = true;
		}

		/// <summary>
		/// Rechecks existence of the DW name on each edit, as with the app name.
		/// </summary>
		private void txtDwDbName_TextChanged(object sender, EventArgs e)
		{
			RefreshData();
		}

		/// <summary>
		/// Same key filter as the app size box.
		/// </summary>
		private void txtDwSize_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
				return;
			if (e.KeyCode == Keys.Back)
				return;
			if (e.KeyValue < 48 || e.KeyValue > 57)
				e.SuppressKeyPress = true;
		}

		/// <summary>
		/// Rechecks existence of the invoice name on each edit, as with the app name.
		/// </summary>
		private void txtInvoiceDbName_TextChanged(object sender, EventArgs e)
		{
			RefreshData();
		}

		/// <summary>
		/// Same key filter as the app size box.
		/// </summary>
		private void txtInvoiceSize_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
				return;
			if (e.KeyCode == Keys.Back)
				return;
			if (e.KeyValue < 48 || e.KeyValue > 57)
				e.SuppressKeyPress = true;
		}
		#endregion

		#region Windows Form generated stuff

		#region Windows Form Designer generated code
		/// <summary>
		/// Creates and lays out the controls and wires the event handlers. Each TextChanged handler
		/// is attached after its initial Text is set, so building the form does not trigger
		/// RefreshData. The three database groups start disabled and every create and drop button
		/// starts hidden until RefreshData sets them.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtServer = new System.Windows.Forms.TextBox();
			this.txtUser = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.grpApp = new System.Windows.Forms.GroupBox();
			this.txtStoreNmbr = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.btnDropAppDb = new System.Windows.Forms.Button();
			this.cbAppRecovery = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtAppSize = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtAppDbName = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.btnCreateAppDb = new System.Windows.Forms.Button();
			this.btnConnect = new System.Windows.Forms.Button();
			this.grpDw = new System.Windows.Forms.GroupBox();
			this.btnDropDwDb = new System.Windows.Forms.Button();
			this.cbDwRecovery = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtDwSize = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtDwDbName = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.btnCreateDwDb = new System.Windows.Forms.Button();
			this.grpServer = new System.Windows.Forms.GroupBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtDataPath = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtLogPath = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtMsSqlVersion = new System.Windows.Forms.TextBox();
			this.lbLog = new System.Windows.Forms.ListBox();
			this.grpInvoice = new System.Windows.Forms.GroupBox();
			this.btnDropInvoiceDb = new System.Windows.Forms.Button();
			this.cbInvoiceRecovery = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtInvoiceSize = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtInvoiceDbName = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.btnCreateInvoiceDb = new System.Windows.Forms.Button();
			this.grpApp.SuspendLayout();
			this.grpDw.SuspendLayout();
			this.grpServer.SuspendLayout();
			this.grpInvoice.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 44);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(34, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Name";
			// 
			// txtServer
			// 
			this.txtServer.Location = new System.Drawing.Point(7, 21);
			this.txtServer.Name = "txtServer";
			this.txtServer.Size = new System.Drawing.Size(90, 21);
			this.txtServer.TabIndex = 0;
			// 
			// txtUser
			// 
			this.txtUser.Location = new System.Drawing.Point(103, 22);
			this.txtUser.Name = "txtUser";
			this.txtUser.Size = new System.Drawing.Size(90, 21);
			this.txtUser.TabIndex = 1;
			this.txtUser.Text = "obvitia";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(100, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "User";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(199, 22);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Size = new System.Drawing.Size(90, 21);
			this.txtPassword.TabIndex = 2;
			this.txtPassword.Text = "<password>";
			this.txtPassword.UseSystemPasswordChar = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(196, 44);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Password";
			// 
			// grpApp
			// 
			this.grpApp.Controls.Add(this.txtStoreNmbr);
			this.grpApp.Controls.Add(this.label15);
			this.grpApp.Controls.Add(this.btnDropAppDb);
			this.grpApp.Controls.Add(this.cbAppRecovery);
			this.grpApp.Controls.Add(this.label10);
			this.grpApp.Controls.Add(this.txtAppSize);
			this.grpApp.Controls.Add(this.label5);
			this.grpApp.Controls.Add(this.txtAppDbName);
			this.grpApp.Controls.Add(this.label4);
			this.grpApp.Controls.Add(this.btnCreateAppDb);
			this.grpApp.Enabled = false;
			this.grpApp.Location = new System.Drawing.Point(417, 12);
			this.grpApp.Name = "grpApp";
			this.grpApp.Size = new System.Drawing.Size(159, 172);
			this.grpApp.TabIndex = 1;
			this.grpApp.TabStop = false;
			this.grpApp.Text = "App Db";
			// 
			// txtStoreNmbr
			// 
			this.txtStoreNmbr.Location = new System.Drawing.Point(68, 21);
			this.txtStoreNmbr.Name = "txtStoreNmbr";
			this.txtStoreNmbr.Size = new System.Drawing.Size(85, 21);
			this.txtStoreNmbr.TabIndex = 0;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(9, 24);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(48, 13);
			this.label15.TabIndex = 4;
			this.label15.Text = "Store #:";
			// 
			// btnDropAppDb
			// 
			this.btnDropAppDb.BackColor = System.Drawing.Color.Red;
			this.btnDropAppDb.ForeColor = System.Drawing.Color.White;
			this.btnDropAppDb.Location = new System.Drawing.Point(9, 132);
			this.btnDropAppDb.Name = "btnDropAppDb";
			this.btnDropAppDb.Size = new System.Drawing.Size(144, 34);
			this.btnDropAppDb.TabIndex = 4;
			this.btnDropAppDb.Text = "DROP APP DB";
			this.btnDropAppDb.UseVisualStyleBackColor = false;
			this.btnDropAppDb.Visible = false;
			this.btnDropAppDb.Click += new System.EventHandler(this.btnDropAppDb_Click);
			// 
			// cbAppRecovery
			// 
			this.cbAppRecovery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAppRecovery.FormattingEnabled = true;
			this.cbAppRecovery.Items.AddRange(new object[] {
            "FULL",
            "SIMPLE"});
			this.cbAppRecovery.Location = new System.Drawing.Point(68, 102);
			this.cbAppRecovery.Name = "cbAppRecovery";
			this.cbAppRecovery.Size = new System.Drawing.Size(85, 21);
			this.cbAppRecovery.TabIndex = 3;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(9, 105);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(53, 13);
			this.label10.TabIndex = 8;
			this.label10.Text = "Recovery";
			// 
			// txtAppSize
			// 
			this.txtAppSize.Location = new System.Drawing.Point(68, 75);
			this.txtAppSize.Name = "txtAppSize";
			this.txtAppSize.Size = new System.Drawing.Size(85, 21);
			this.txtAppSize.TabIndex = 2;
			this.txtAppSize.Text = "1024";
			this.txtAppSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAppSize_KeyDown);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(9, 78);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(51, 13);
			this.label5.TabIndex = 4;
			this.label5.Text = "Size (MB)";
			// 
			// txtAppDbName
			// 
			this.txtAppDbName.Location = new System.Drawing.Point(68, 48);
			this.txtAppDbName.Name = "txtAppDbName";
			this.txtAppDbName.Size = new System.Drawing.Size(85, 21);
			this.txtAppDbName.TabIndex = 1;
			this.txtAppDbName.Text = "CydeRex";
			this.txtAppDbName.TextChanged += new System.EventHandler(this.txtAppDbName_TextChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(9, 51);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(49, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Db name";
			// 
			// btnCreateAppDb
			// 
			this.btnCreateAppDb.BackColor = System.Drawing.Color.Purple;
			this.btnCreateAppDb.ForeColor = System.Drawing.Color.White;
			this.btnCreateAppDb.Location = new System.Drawing.Point(9, 132);
			this.btnCreateAppDb.Name = "btnCreateAppDb";
			this.btnCreateAppDb.Size = new System.Drawing.Size(144, 34);
			this.btnCreateAppDb.TabIndex = 4;
			this.btnCreateAppDb.Text = "Create App db";
			this.btnCreateAppDb.UseVisualStyleBackColor = false;
			this.btnCreateAppDb.Visible = false;
			this.btnCreateAppDb.Click += new System.EventHandler(this.btnCreateAppDb_Click);
			// 
			// btnConnect
			// 
			this.btnConnect.Location = new System.Drawing.Point(295, 22);
			this.btnConnect.Name = "btnConnect";
			this.btnConnect.Size = new System.Drawing.Size(97, 21);
			this.btnConnect.TabIndex = 3;
			this.btnConnect.Text = "Connect";
			this.btnConnect.UseVisualStyleBackColor = true;
			this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
			// 
			// grpDw
			// 
			this.grpDw.Controls.Add(this.btnDropDwDb);
			this.grpDw.Controls.Add(this.cbDwRecovery);
			this.grpDw.Controls.Add(this.label11);
			this.grpDw.Controls.Add(this.txtDwSize);
			this.grpDw.Controls.Add(this.label8);
			this.grpDw.Controls.Add(this.txtDwDbName);
			this.grpDw.Controls.Add(this.label9);
			this.grpDw.Controls.Add(this.btnCreateDwDb);
			this.grpDw.Enabled = false;
			this.grpDw.Location = new System.Drawing.Point(582, 12);
			this.grpDw.Name = "grpDw";
			this.grpDw.Size = new System.Drawing.Size(153, 172);
			this.grpDw.TabIndex = 2;
			this.grpDw.TabStop = false;
			this.grpDw.Text = "Dw Db";
			// 
			// btnDropDwDb
			// 
			this.btnDropDwDb.BackColor = System.Drawing.Color.Red;
			this.btnDropDwDb.ForeColor = System.Drawing.Color.White;
			this.btnDropDwDb.Location = new System.Drawing.Point(5, 132);
			this.btnDropDwDb.Name = "btnDropDwDb";
			this.btnDropDwDb.Size = new System.Drawing.Size(141, 34);
			this.btnDropDwDb.TabIndex = 3;
			this.btnDropDwDb.Text = "DROP DW DB";
			this.btnDropDwDb.UseVisualStyleBackColor = false;
			this.btnDropDwDb.Visible = false;
			this.btnDropDwDb.Click += new System.EventHandler(this.btnDropDwDb_Click);
			// 
			// cbDwRecovery
			// 
			this.cbDwRecovery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDwRecovery.FormattingEnabled = true;
			this.cbDwRecovery.Items.AddRange(new object[] {
            "FULL",
            "SIMPLE"});
			this.cbDwRecovery.Location = new System.Drawing.Point(61, 102);
			this.cbDwRecovery.Name = "cbDwRecovery";
			this.cbDwRecovery.Size = new System.Drawing.Size(84, 21);
			this.cbDwRecovery.TabIndex = 2;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(6, 105);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(53, 13);
			this.label11.TabIndex = 10;
			this.label11.Text = "Recovery";
			// 
			// txtDwSize
			// 
			this.txtDwSize.Location = new System.Drawing.Point(61, 75);
			this.txtDwSize.Name = "txtDwSize";
			this.txtDwSize.Size = new System.Drawing.Size(84, 21);
			this.txtDwSize.TabIndex = 1;
			this.txtDwSize.Text = "1024";
			this.txtDwSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDwSize_KeyDown);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 78);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(51, 13);
			this.label8.TabIndex = 4;
			this.label8.Text = "Size (MB)";
			// 
			// txtDwDbName
			// 
			this.txtDwDbName.Location = new System.Drawing.Point(62, 48);
			this.txtDwDbName.Name = "txtDwDbName";
			this.txtDwDbName.Size = new System.Drawing.Size(84, 21);
			this.txtDwDbName.TabIndex = 0;
			this.txtDwDbName.Text = "CydeRexDw";
			this.txtDwDbName.TextChanged += new System.EventHandler(this.txtDwDbName_TextChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 51);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(49, 13);
			this.label9.TabIndex = 2;
			this.label9.Text = "Db name";
			// 
			// btnCreateDwDb
			// 
			this.btnCreateDwDb.BackColor = System.Drawing.Color.Purple;
			this.btnCreateDwDb.ForeColor = System.Drawing.Color.White;
			this.btnCreateDwDb.Location = new System.Drawing.Point(5, 132);
			this.btnCreateDwDb.Name = "btnCreateDwDb";
			this.btnCreateDwDb.Size = new System.Drawing.Size(141, 34);
			this.btnCreateDwDb.TabIndex = 4;
			this.btnCreateDwDb.Text = "Create Dw db";
			this.btnCreateDwDb.UseVisualStyleBackColor = false;
			this.btnCreateDwDb.Visible = false;
			this.btnCreateDwDb.Click += new System.EventHandler(this.btnCreateDwDb_Click);
			// 
			// grpServer
			// 
			this.grpServer.Controls.Add(this.label14);
			this.grpServer.Controls.Add(this.txtDataPath);
			this.grpServer.Controls.Add(this.label13);
			this.grpServer.Controls.Add(this.txtLogPath);
			this.grpServer.Controls.Add(this.label12);
			this.grpServer.Controls.Add(this.txtMsSqlVersion);
			this.grpServer.Controls.Add(this.btnConnect);
			this.grpServer.Controls.Add(this.label1);
			this.grpServer.Controls.Add(this.txtServer);
			this.grpServer.Controls.Add(this.label2);
			this.grpServer.Controls.Add(this.txtPassword);
			this.grpServer.Controls.Add(this.txtUser);
			this.grpServer.Controls.Add(this.label3);
			this.grpServer.Location = new System.Drawing.Point(12, 12);
			this.grpServer.Name = "grpServer";
			this.grpServer.Size = new System.Drawing.Size(399, 172);
			this.grpServer.TabIndex = 0;
			this.grpServer.TabStop = false;
			this.grpServer.Text = "Server";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(6, 116);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(40, 13);
			this.label14.TabIndex = 13;
			this.label14.Text = "Log Dir";
			// 
			// txtDataPath
			// 
			this.txtDataPath.Location = new System.Drawing.Point(53, 87);
			this.txtDataPath.Name = "txtDataPath";
			this.txtDataPath.ReadOnly = true;
			this.txtDataPath.Size = new System.Drawing.Size(339, 21);
			this.txtDataPath.TabIndex = 12;
			this.txtDataPath.TabStop = false;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(6, 64);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(42, 13);
			this.label13.TabIndex = 11;
			this.label13.Text = "Version";
			// 
			// txtLogPath
			// 
			this.txtLogPath.Location = new System.Drawing.Point(53, 113);
			this.txtLogPath.Name = "txtLogPath";
			this.txtLogPath.ReadOnly = true;
			this.txtLogPath.Size = new System.Drawing.Size(339, 21);
			this.txtLogPath.TabIndex = 10;
			this.txtLogPath.TabStop = false;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(6, 90);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(46, 13);
			this.label12.TabIndex = 9;
			this.label12.Text = "Data Dir";
			// 
			// txtMsSqlVersion
			// 
			this.txtMsSqlVersion.Location = new System.Drawing.Point(53, 61);
			this.txtMsSqlVersion.Name = "txtMsSqlVersion";
			this.txtMsSqlVersion.ReadOnly = true;
			this.txtMsSqlVersion.Size = new System.Drawing.Size(339, 21);
			this.txtMsSqlVersion.TabIndex = 8;
			this.txtMsSqlVersion.TabStop = false;
			// 
			// lbLog
			// 
			this.lbLog.FormattingEnabled = true;
			this.lbLog.HorizontalScrollbar = true;
			this.lbLog.Location = new System.Drawing.Point(11, 195);
			this.lbLog.Name = "lbLog";
			this.lbLog.Size = new System.Drawing.Size(883, 329);
			this.lbLog.TabIndex = 4;
			// 
			// grpInvoice
			// 
			this.grpInvoice.Controls.Add(this.btnDropInvoiceDb);
			this.grpInvoice.Controls.Add(this.cbInvoiceRecovery);
			this.grpInvoice.Controls.Add(this.label6);
			this.grpInvoice.Controls.Add(this.txtInvoiceSize);
			this.grpInvoice.Controls.Add(this.label7);
			this.grpInvoice.Controls.Add(this.txtInvoiceDbName);
			this.grpInvoice.Controls.Add(this.label16);
			this.grpInvoice.Controls.Add(this.btnCreateInvoiceDb);
			this.grpInvoice.Enabled = false;
			this.grpInvoice.Location = new System.Drawing.Point(741, 12);
			this.grpInvoice.Name = "grpInvoice";
			this.grpInvoice.Size = new System.Drawing.Size(153, 172);
			this.grpInvoice.TabIndex = 5;
			this.grpInvoice.TabStop = false;
			this.grpInvoice.Text = "Invoice Db";
			// 
			// btnDropInvoiceDb
			// 
			this.btnDropInvoiceDb.BackColor = System.Drawing.Color.Red;
			this.btnDropInvoiceDb.ForeColor = System.Drawing.Color.White;
			this.btnDropInvoiceDb.Location = new System.Drawing.Point(5, 132);
			this.btnDropInvoiceDb.Name = "btnDropInvoiceDb";
			this.btnDropInvoiceDb.Size = new System.Drawing.Size(141, 34);
			this.btnDropInvoiceDb.TabIndex = 3;
			this.btnDropInvoiceDb.Text = "DROP INVOICE DB";
			this.btnDropInvoiceDb.UseVisualStyleBackColor = false;
			this.btnDropInvoiceDb.Visible = false;
			this.btnDropInvoiceDb.Click += new System.EventHandler(this.btnDropInvoiceDb_Click);
			// 
			// cbInvoiceRecovery
			// 
			this.cbInvoiceRecovery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbInvoiceRecovery.FormattingEnabled = true;
			this.cbInvoiceRecovery.Items.AddRange(new object[] {
            "FULL",
            "SIMPLE"});
			this.cbInvoiceRecovery.Location = new System.Drawing.Point(61, 102);
			this.cbInvoiceRecovery.Name = "cbInvoiceRecovery";
			this.cbInvoiceRecovery.Size = new System.Drawing.Size(84, 21);
			this.cbInvoiceRecovery.TabIndex = 2;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 105);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(53, 13);
			this.label6.TabIndex = 10;
			this.label6.Text = "Recovery";
			// 
			// txtInvoiceSize
			// 
			this.txtInvoiceSize.Location = new System.Drawing.Point(61, 75);
			this.txtInvoiceSize.Name = "txtInvoiceSize";
			this.txtInvoiceSize.Size = new System.Drawing.Size(84, 21);
			this.txtInvoiceSize.TabIndex = 1;
			this.txtInvoiceSize.Text = "128";
			this.txtInvoiceSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInvoiceSize_KeyDown);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 78);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(51, 13);
			this.label7.TabIndex = 4;
			this.label7.Text = "Size (MB)";
			// 
			// txtInvoiceDbName
			// 
			this.txtInvoiceDbName.Location = new System.Drawing.Point(62, 48);
			this.txtInvoiceDbName.Name = "txtInvoiceDbName";
			this.txtInvoiceDbName.Size = new System.Drawing.Size(84, 21);
			this.txtInvoiceDbName.TabIndex = 0;
			this.txtInvoiceDbName.Text = "Invoice";
			this.txtInvoiceDbName.TextChanged += new System.EventHandler(this.txtInvoiceDbName_TextChanged);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(6, 51);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(49, 13);
			this.label16.TabIndex = 2;
			this.label16.Text = "Db name";
			// 
			// btnCreateInvoiceDb
			// 
			this.btnCreateInvoiceDb.BackColor = System.Drawing.Color.Purple;
			this.btnCreateInvoiceDb.ForeColor = System.Drawing.Color.White;
			this.btnCreateInvoiceDb.Location = new System.Drawing.Point(5, 132);
			this.btnCreateInvoiceDb.Name = "btnCreateInvoiceDb";
			this.btnCreateInvoiceDb.Size = new System.Drawing.Size(141, 34);
			this.btnCreateInvoiceDb.TabIndex = 4;
			this.btnCreateInvoiceDb.Text = "Create Invoice db";
			this.btnCreateInvoiceDb.UseVisualStyleBackColor = false;
			this.btnCreateInvoiceDb.Visible = false;
			this.btnCreateInvoiceDb.Click += new System.EventHandler(this.btnCreateInvoiceDb_Click);
			// 
			// DbSetupForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(905, 536);
			this.Controls.Add(this.grpInvoice);
			this.Controls.Add(this.lbLog);
			this.Controls.Add(this.grpServer);
			this.Controls.Add(this.grpDw);
			this.Controls.Add(this.grpApp);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "DbSetupForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DbSetup";
			this.Load += new System.EventHandler(this.NewDbForm_Load);
			this.grpApp.ResumeLayout(false);
			this.grpApp.PerformLayout();
			this.grpDw.ResumeLayout(false);
			this.grpDw.PerformLayout();
			this.grpServer.ResumeLayout(false);
			this.grpServer.PerformLayout();
			this.grpInvoice.ResumeLayout(false);
			this.grpInvoice.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region private stuff
		/// <summary>
		/// Stays null unless something assigns it. Dispose checks for this before disposing it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base Form disposes the child controls, so that work is not repeated here.
			base.Dispose(disposing);
		}



		#endregion
		#endregion


	}
}
