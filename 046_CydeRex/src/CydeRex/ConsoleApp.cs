/*
 * Bootstraps a console program in a fixed order. It starts a run timer, configures Serilog, puts a
 * superuser principal on the current thread, parses the arguments and initialises App. Unless
 * IgnoreInstanceType is given, it then picks a named connection from connections.json and installs
 * a data connection profile for the instance type. It logs startup and, when no skip flag applies,
 * waits for SQL Server, loads settings and writes a start audit row. AcquireMutex gives a
 * machine-wide single-instance check, and Dispose closes the mutex, writes a stop audit row with
 * the same correlation id, logs run time and flushes the log.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using Serilog;
using Serilog.Events;
using ServiceStack.Text;
using CydeRex.Data;
using AppDb = CydeRex.Data.AppDb;

namespace CydeRex
{
	public class ConsoleApp : IDisposable
	{
		private bool _ignoreMissingConnections = false;
		private bool _noLoadSettings = false;
		private bool _ignoreInstanceType { get; set; }
		public Assembly Assembly { get; private set; }
		public CommandLineParser CommandLineParser { get; private set; }

		Mutex _acquiredMutex = null;
		/// <summary>
		/// One id per run, written on both the start and stop audit rows so the pair can be
		/// matched.
		/// </summary>
		private string _corrId = Guid.NewGuid().ToShortString();

		public ConsoleApp() : this(System.Reflection.Assembly.GetEntryAssembly(), new string[] { }) { }
		public ConsoleApp(String[] args, bool noLoadSettings = false) : this(System.Reflection.Assembly.GetEntryAssembly(), args, noLoadSettings) { }

		private System.Collections.Generic.Dictionary<string, string> ExceptionContextInfo { get; } = new System.Collections.Generic.Dictionary<string, string>();

		//time it so when app exits we can know how long
// ReSharper disable once MemberInitializerValueIgnored
		private int _firstLineLength = 0;

		private System.Diagnostics.Stopwatch _stopwatch = null;

		public ConsoleApp(Assembly a, string[] args, bool noLoadSettings = false)
		{
			//start timer
			_stopwatch = new System.Diagnostics.Stopwatch();
			// Started before any setup so the time logged and audited at disposal includes
			// connection and settings loading.
			_stopwatch.Start();

			// Logging is configured from the entry assembly, not from the assembly argument, so
			// the log file name and enrichment follow the running executable.
			ConfigureLogging();

			Assembly = a;
			_noLoadSettings = noLoadSettings;

			//an app principal with isadmin(s)
			var identity = new WELVANIX.Security.WelvanixCustomIdentity(Assembly.GetName().Name);
			var principal = new WELVANIX.Security.WelvanixCustomPrincipal(identity, new System.Collections.Generic.List<string>());
			// The principal has an empty role list and relies on IsSuperUser, and it is assigned
			// to the thread running this constructor.
			principal.IsSuperUser = true;
			System.Threading.Thread.CurrentPrincipal = principal;

			CommandLineParser = new CommandLineParser(args);

			// Both flags test only for the presence of the key, so -IgnoreInstanceType=false still
			// switches the check off.
			_ignoreInstanceType = CommandLineParser.Params.ContainsKey("IgnoreInstanceType");
			_ignoreMissingConnections = CommandLineParser.Params.ContainsKey("IgnoreMissingConnections");

			//Construct directories & load instace type
			//All the properties in App.Instance will be available after this
			App.Init(a, _ignoreInstanceType, null);

			if (!_ignoreInstanceType)
			{
				ExceptionContextInfo.Add("Instance-Type", $"{App.Instance.InstanceType}");


				//look for connections.json in instance data dir, else error
				string connFile = Path.Combine(App.Instance.Directories.InstanceData, @"connections.json");

				// A missing file is an error unless IgnoreMissingConnections is given. In that
				// case the next block is skipped and no connection or profile is set.
				if (!File.Exists(connFile))
				{
					if (!_ignoreMissingConnections)
						throw new FileNotFoundException("Connection file missing", connFile);
				}

				if (File.Exists(connFile))
				{
					var conn = JsonSerializer.DeserializeFromString<System.Collections.Generic.List<Connection>>(File.ReadAllText(connFile));
					
					if(conn.Count == 0)
						throw new ArgumentException("No connections defined in "+connFile);

					// The profile name comes from the serverAppConnectionProfile app setting and
					// defaults to ServerApps. The name match is exact and case-sensitive, and the
					// first entry with that name is taken.
					string connName = System.Configuration.ConfigurationManager.AppSettings["serverAppConnectionProfile"];
					if (string.IsNullOrEmpty(connName)) connName = "ServerApps";
					App.Instance.Connection =  conn.Where(x => x.Name == connName).FirstOrDefault();

					if (App.Instance.Connection == null)
					{
						throw new ArgumentException("No connection named '" + connName + "' was found");
					}

					var cp = new WELVANIX.Data.ConnectionProfile(App.Instance.Connection.Name);
					// CS and SS share the Store default and HQ uses Hq; both add Dw from
					// DwConnectString. Any other instance type leaves the profile with no
					// connections.
					switch (App.Instance.InstanceType)
					{
						case InstanceType.CS:
						case InstanceType.SS:
							cp.Connections.Add("Store", new WELVANIX.Data.DataConnection("Store", App.Instance.Connection.AppConnectString));
							cp.Connections.Add("Dw", new WELVANIX.Data.DataConnection("Dw", App.Instance.Connection.DwConnectString));
							cp.DefaultConnectionName = "Store";
							break;
						case InstanceType.HQ:
							cp.Connections.Add("Hq", new WELVANIX.Data.DataConnection("Hq", App.Instance.Connection.AppConnectString));
							cp.Connections.Add("Dw", new WELVANIX.Data.DataConnection("Dw", App.Instance.Connection.DwConnectString));
							cp.DefaultConnectionName = "Hq";
							break;
					}

					// Installed on the static DataController, whose DefaultConnection
					// ExceptionHandler reads when saving reports to the database.
					WELVANIX.Data.DataController.ConnectionProfile = cp;
				}
			}
			LogStartup();

			// Settings must load before Store-Number is read and before AuditStart, which also
			// uses the store number. If any skip flag is set, none of this runs.
			if (!_ignoreInstanceType && !_ignoreMissingConnections && !noLoadSettings)
			{
				LoadStaticSettings();
				AuditStart();
				ExceptionContextInfo.Add("Store-Number", $"{Settings.Shared.StoreNumber}");
			}
		}

		/// <summary>
		/// Writes a Start row with the version string and the dumped argument dictionary; any
		/// failure is swallowed so construction still completes.
		/// </summary>
		private void AuditStart()
		{
			try
			{
				using (var db = new AppDb.AppDb(new System.Data.SqlClient.SqlConnection(App.Instance.Connection.AppConnectString), Assembly.GetName().Name))
				{
					db.Audit.Insert(new AppDb.Audit
					{
						AuditType = AuditType.ConsoleApp,
						AuditAction = "Start",
						Key1 = GetVersionString(),
						Key2 = "",
						Key3 = "",
						Key4 = "",
						Key5 = "",
						ColName = "",
						NewVal = "",
						OldVal = "",
						AppName = Assembly.GetName().Name,
						AppContext = CommandLineParser.Params.Dump(),
						AppUser = System.Environment.UserName,
						CorrId = _corrId,
						DbUser = "",
						HostName = System.Environment.MachineName,
						RowDescr = "",
						StoreId = Settings.Shared.StoreNumber
					}, null);
				}
			}
			catch (Exception)
			{
				//eat this exception. expected when upgrading.
			}
		}
		/// <summary>
		/// Runs from every explicit Dispose, even when the constructor skipped connections and
		/// settings. Any exception here is swallowed so the rest of Dispose still runs.
		/// </summary>
		private void AuditStop()
		{
			try
			{
				using (var db = new AppDb.AppDb(new System.Data.SqlClient.SqlConnection(App.Instance.Connection.AppConnectString), Assembly.GetName().Name))
				{
					db.Audit.Insert(new AppDb.Audit
					{
						AuditType = AuditType.ConsoleApp,
						AuditAction = "Stop",
						Key1 = GetVersionString(),
						Key2 = "",
						Key3 = "",
						Key4 = "",
						Key5 = "",
						ColName = "",
						NewVal = "",
						OldVal = "",
						AppName = Assembly.GetName().Name,
						AppContext = CommandLineParser.Params.Dump(),
						AppUser = System.Environment.UserName,
						CorrId = _corrId,
						DbUser = "",
						HostName = System.Environment.MachineName,
						RowDescr = $"total run time: {_stopwatch.Elapsed:g}",
						StoreId = Settings.Shared.StoreNumber
					}, null);
				}
			}
			catch (Exception)
			{
				//eat this exception. expected when upgrading.
			}
		}

		public bool AcquireMutex()
		{
			return AcquireMutex(null);
		}

		/// <summary>
		/// The Global\ prefix makes the name machine-wide, and the doubled braces give literal
		/// braces. For example, assembly Foo with extraInfo 7 gives Global\{Foo-7}, so runs with
		/// different extraInfo values do not block each other.
		/// </summary>
		public bool AcquireMutex(string extraInfo)
		{
			string mutexName = null;
			if (!string.IsNullOrWhiteSpace(extraInfo))
				mutexName = $@"Global\{{{Assembly.GetName().Name}-{extraInfo}}}";
			else
				mutexName = $@"Global\{{{Assembly.GetName().Name}}}";
			Mutex mutex = new Mutex(false, mutexName);
			// Grants the World SID full control so processes under other accounts can open and
			// wait on the same mutex.
			var allowEveryoneRule = new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.FullControl, AccessControlType.Allow);
			var securitySettings = new MutexSecurity();
			securitySettings.AddAccessRule(allowEveryoneRule);
			mutex.SetAccessControl(securitySettings);
			bool acquired = false;
			try
			{
				// Waits up to one second for ownership; false means another holder kept it.
				acquired = mutex.WaitOne(1000, false);
			}
			catch (AbandonedMutexException)
			{
				// An abandoned mutex means the previous owner ended without releasing it;
				// ownership passes to this thread, so it counts as acquired.
				acquired = true;
			}
            if (acquired)
			{
				// Held until Dispose; when acquisition fails, the handle is closed at once.
				_acquiredMutex = mutex;
				return true;
			}
			else
			{
				Log.Warning("ALREADY RUNNING");
                mutex.Dispose();
				return false;
			}
		}

		private void ConfigureLogging()
		{
			var level = LogEventLevel.Debug;

			var entryAssembly = System.Reflection.Assembly.GetEntryAssembly();

			string logDir = "";
			// D: is preferred over C:. If neither folder exists, logDir stays empty and the file
			// is placed relative to the current directory.
			if (Directory.Exists(@"D:\CydeRex\Logs"))
				logDir = @"D:\CydeRex\Logs";
			else if (Directory.Exists(@"C:\CydeRex\Logs"))
				logDir = @"C:\CydeRex\Logs";
			string logFile = Path.Combine(logDir, string.Format("{0}-.log", entryAssembly.GetName().Name));

			// Daily rolling inserts the date before the extension of Name-.log. Each file is
			// capped at 1 GiB, old files are never deleted by count, and writes are unbuffered and
			// shared so several processes can append to one file.
			var config = new Serilog.LoggerConfiguration()
				.Enrich.WithProperty("AppName", "" + entryAssembly.GetName().Name)
				.Enrich.WithProperty("AppVersion", entryAssembly.GetName().Version)
				.Enrich.WithProperty("AppPath", entryAssembly.Location)
				.Enrich.WithProperty("MachineName", Environment.MachineName)
				.Enrich.FromLogContext()
				.MinimumLevel.Is(level)
				.WriteTo.Console(level, "{Timestamp:yyyy-MM-dd HH:mm:ss.fff} [{Level:u3}] {Message} {Exception} {NewLine}")
				.WriteTo.File(logFile, level, "{Timestamp:yyyy-MM-dd HH:mm:ss.fff} [{Level:u3}] {Message}{NewLine}{Exception}", rollingInterval: RollingInterval.Day, retainedFileCountLimit: null, fileSizeLimitBytes: 1073741824, buffered: false, shared: true, flushToDiskInterval: null);
			Serilog.Log.Logger = config.CreateLogger();
		}

		public string GetVersionString()
		{
			var ver = Assembly.GetName().Version;

			string s = $"v{ver.Major}.{ver.Minor}.{ver.Build}";
			if (ver.Revision > 0)
				s += $".{ver.Revision}";
			return s;
		}

		public void ExitFatal(Exception ex)
		{
			ExceptionHandler.Handle(ex, null, LogEventLevel.Fatal);
		}

		public void LoadStaticSettings()
		{
			// Gives WaitForSqlServer a predicate that turns true one minute after this call, then
			// loads all settings from the same connection string once the wait returns.
			DateTime quitTime = DateTime.Now.AddMinutes(1);
            var IsTimeUp = new Func<bool>(()=> DateTime.Now > quitTime);
            bool databaseOnline = CydeRex.Data.AppDb.AppDb.WaitForSqlServer(App.Instance.Connection.AppConnectString, IsTimeUp);
			Settings.LoadAll(App.Instance.Connection.AppConnectString);
		}

		public void LogElapsedTime()
		{
			var e = _stopwatch.Elapsed;
			Log.Information("total run time: {0}", e.ToString("g"));
		}

		private void LogStartup()
		{
			System.Reflection.Module asmModule = Assembly.ManifestModule;
			string mode = Environment.UserInteractive ? "foreground" : "service";
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			string user = Environment.UserDomainName + "\\" + Environment.UserName;
			var dbserver = "";
			var dbname = "";
			var instanceType = "";
			// Connection details are logged only when both flags are off; with
			// IgnoreMissingConnections alone, a loaded connection is still left out of the log
			// line.
			if (!_ignoreInstanceType && !_ignoreMissingConnections)
			{
				instanceType = $"{App.Instance.InstanceType}";
				dbserver = App.Instance.Connection.AppDbServer;
				dbname = App.Instance.Connection.AppDbName;
			}
			Log.Information(">> {module} starting Mode:{mode}, Dir:{dir}, User:{user}, Db:{db}@{server}, InstanceType:{instanceType}",
				asmModule, mode, dir, user, dbname, dbserver, instanceType);
		}

		private bool _isDisposed = false;
		public bool IsDisposed { get { return _isDisposed; } }
		protected virtual void Dispose(bool disposing)
		{
			if (!_isDisposed)
			{
				// The finalizer path passes false and only marks the object disposed, so the mutex
				// close, stop audit and run-time log happen only on an explicit Dispose.
				if (disposing)
				{
					if (_acquiredMutex != null)
					{
						_acquiredMutex.Dispose();
						_acquiredMutex = null;
					}

					AuditStop();
					LogElapsedTime();
					// Flushed last so the run-time message reaches the console and file before the
					// logger is closed.
					Log.CloseAndFlush();
                }

                _isDisposed = true;
			}
		}
		~ConsoleApp() => Dispose(false);
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

	}
}
