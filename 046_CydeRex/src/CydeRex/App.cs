/*
 * Holds process-wide application state in one lazily created instance and prepares it at startup.
 * The instance-type Init overload installs an assembly-resolve handler, records the entry
 * assembly's name and product version, picks the data directories, then sets up the Rebex and
 * ServiceStack libraries. ReadWindowsUserState and SaveWindowsUserState keep a per-user JSON file
 * under Directories.UserData, so they rely on that Init having set Directories.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using ServiceStack;
using ServiceStack.Text;

namespace CydeRex
{
	/// <summary>
	/// Central registry for the currently loaded &amp; accessible application.
	/// </summary>
	public sealed class App
	{
		#region Static class implementation

		private static readonly App _instance = new App();
		/// <summary>
		/// The empty static constructor keeps the type from being marked beforefieldinit, so the
		/// instance is created no earlier than the first use of the class.
		/// </summary>
		static App()
		{
		}

		private App()
		{
		}

		public static App Instance
		{
			get { return _instance; }
		}

		#endregion
		private const string WINDOWS_USER_STATE_FILENAME = "userstate.json";

		public Directories Directories { get; private set; }
		public string EntryAssemblyName { get; private set; }
		public string EntryAssemblyNameWithoutVersion { get; private set; }
		public InstanceType InstanceType { get; private set; }
		public object ShellForm { get; set; }
		public string User { get; set; }
		public CydeRex.Data.Connection Connection { get; set; }

		static void ConfigureRebex()
		{
			Rebex.Licensing.Key = "YOUR_REBEX_LICENSE_KEY";
		}

		static void ConfigureServiceStack()
		{
			ServiceStack.Licensing.RegisterLicense("YOUR_SERVICESTACK_LICENSE_KEY");
			// Camel-case names and ISO 8601 dates apply to all ServiceStack JSON in the process,
			// including the user-state file written by SaveWindowsUserState.
			ServiceStack.Text.JsConfig.EmitCamelCaseNames = true;
			ServiceStack.Text.JsConfig.DateHandler = ServiceStack.Text.DateHandler.ISO8601;
		}

		private static InstanceType DetectInstanceType()
		{
			string instanceInfo = ConfigurationManager.AppSettings["InstanceType"];
			
			if( string.IsNullOrWhiteSpace( instanceInfo ) )
				throw new InvalidOperationException("InstanceType not set");

			// The setting is upper-cased before a case-sensitive Enum.Parse, so enum member names
			// must be upper-case; a value matching no member throws ArgumentException.
			return (InstanceType)Enum.Parse (typeof(InstanceType), instanceInfo.ToUpper());
		}
		
		private static System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			if (args.Name.StartsWith("CydeRex.UiCore.resources"))
				return null;
			
			if (args.Name.StartsWith("CydeRex.UI.resources"))
				return null;
			
			if (System.Diagnostics.Debugger.IsAttached)
				System.Diagnostics.Debug.WriteLine ("RESOLVE ASSEMBLY " + args.Name);
			
			var name = new AssemblyName (args.Name);
			
			// Any requested version of these four assemblies is answered with the already loaded
			// assembly that provides the named type, much like a binding redirect.
			if (name.Name == "System.Memory")
				return typeof(System.Buffers.MemoryHandle).Assembly;
			
			if (name.Name == "System.Runtime.CompilerServices.Unsafe")
				return typeof(System.Runtime.CompilerServices.Unsafe).Assembly;
			
			if (name.Name == "Microsoft.Bcl.AsyncInterfaces")
				return typeof(System.IAsyncDisposable).Assembly;
			
			if (name.Name == "System.Threading.Tasks.Extensions")
				return typeof(System.Threading.Tasks.ValueTask).Assembly;
			
			if (System.Diagnostics.Debugger.IsAttached)
				System.Diagnostics.Debug.WriteLine ("not sure how to resolve assembly {0} for requesting assembly {1}", args.Name, args.RequestingAssembly);
			
			return null;
		}
		
		public static void Init( Assembly entryAssembly, bool ignoreInstanceType = false, string overridePath = null )
		{
			// With ignoreInstanceType set, only the resolve handler is installed; InstanceType,
			// the name properties and Directories stay unset.
			if( !ignoreInstanceType )
			{
				var instanceType = DetectInstanceType ();
				Init (instanceType, entryAssembly, overridePath);
			}
			else
			{
				AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler (CurrentDomain_AssemblyResolve);
			}

			ConfigureRebex();
			ConfigureServiceStack();
		}

		public static void Init( InstanceType instanceType, Assembly entryAssembly, string overridePath = null )
		{
			AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler (CurrentDomain_AssemblyResolve);
			
			_instance.InstanceType = instanceType;
			_instance.EntryAssemblyName = entryAssembly.GetName().Name;
			_instance.EntryAssemblyNameWithoutVersion = entryAssembly.GetName().Name;
			
			FileVersionInfo info = FileVersionInfo.GetVersionInfo (entryAssembly.Location);
			object productVersion = info.ProductVersion;
			
			if (productVersion != null)
				_instance.EntryAssemblyName += " " + productVersion;

			string dir = Path.GetDirectoryName(entryAssembly.Location);

			if (overridePath != null)
				dir = overridePath;
			
			var dirs = new Directories(dir, _instance.InstanceType);
				
			// The override path is applied first, so an existing directory named in
			// SG_INSTANCEPATH_<InstanceType> still wins over it; the user-level variable is
			// checked before the machine-level one, and a path that does not exist is ignored.
			string envName = string.Format("SG_INSTANCEPATH_{0}", _instance.InstanceType);
			string alternateInstancePath = Environment.GetEnvironmentVariable (envName, EnvironmentVariableTarget.User);
			
			if (string.IsNullOrWhiteSpace (alternateInstancePath))
				alternateInstancePath = Environment.GetEnvironmentVariable( envName, EnvironmentVariableTarget.Machine );
			
			if (!string.IsNullOrWhiteSpace (alternateInstancePath)) {
				if (Directory.Exists (alternateInstancePath))
					dirs = new Directories (alternateInstancePath, _instance.InstanceType);
			}

			_instance.Directories = dirs;

			ConfigureRebex();
			ConfigureServiceStack();
		}

		public WindowsUserState ReadWindowsUserState()
		{
			var state = new WindowsUserState();

			// A missing file, unreadable content or a null deserialization result all yield a
			// fresh default WindowsUserState instead of an exception.
			var path = Path.Combine (_instance.Directories.UserData, WINDOWS_USER_STATE_FILENAME);

			if (!File.Exists(path))
				return state;

			try
			{
				var savedState = JsonSerializer.DeserializeFromString<WindowsUserState>(File.ReadAllText(path));
				
				return savedState ?? state;
			}
			catch (Exception)
			{
				// Ignore. Assume corrupt file, and return default (blank) user state object
				return state;
			}
		}

		public void SaveWindowsUserState( WindowsUserState state )
		{
			var path = Path.Combine (_instance.Directories.UserData, WINDOWS_USER_STATE_FILENAME);
			// Overwrites any existing file with indented UTF-8 JSON; the UserData directory must
			// already exist, and I/O errors propagate to the caller.
			File.WriteAllText (path, state.ToJson ().IndentJson (), System.Text.Encoding.UTF8);
		}
	}
}
