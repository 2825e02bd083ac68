/*
 * Holds database connections grouped into named profiles, plus a static holder for the active
 * profile. A ConnectionProfile maps connection names to DataConnection objects and looks up its
 * default through DefaultConnectionName. DataController keeps one active profile, which callers
 * assign, and forwards DefaultConnection to it. Reading profiles from JSON fills a separate sorted
 * map and does not set the active profile, so a caller must assign ConnectionProfile before
 * reading DefaultConnection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace WELVANIX.Data
{
	public class ConnectionProfile
	{
		public string Name { get; set; }
		public string DefaultConnectionName { get; set; }

		public Dictionary<string, DataConnection> Connections { get { return _connections; } set { _connections = value; } }
		private Dictionary<string, DataConnection> _connections = new Dictionary<string, DataConnection>();

		public DataConnection DefaultConnection
		{
			get
			{
				// Returns null instead of a connection when the profile has no name, has no
				// connections, or has no entry under DefaultConnectionName, so a profile with
				// connections but an empty Name still yields null.
				if (string.IsNullOrEmpty(Name))
					return null;
				if (Connections.Count == 0)
					return null;
				if (!Connections.ContainsKey(DefaultConnectionName))
					return null;
				return Connections[DefaultConnectionName];
			}
		}

		public ConnectionProfile()
		{
		}

		public ConnectionProfile(string name)
			: this()
		{
			Name = name;
		}
	}

	public class DataConnection
	{
		private string _name = string.Empty;
		public string Name { get { return _name; } set { _name = value; } }

		private string _connectString = string.Empty;
		public string ConnectString { get { return _connectString; } set { _connectString = value; } }
		/// <summary>
		/// Computed from ConnectString on every read, so it follows any later change to the
		/// connection string.
		/// </summary>
		public string DbName { get { return SqlHelper.ParseDatabaseFromConnectString(ConnectString); } }

		public DataConnection(string connectionName, string connectString)
		{
			_name = connectionName;
			_connectString = connectString;
		}

		public DataConnection()
		{
		}

		public override string ToString()
		{
			return _name;
		}
	}

	public static class DataController
	{
		private static ConnectionProfile _connectionProfile;
		public static ConnectionProfile ConnectionProfile { get { return _connectionProfile; } set { _connectionProfile = value; } }

		public static DataConnection DefaultConnection
		{
			get
			{
				return _connectionProfile.DefaultConnection;
			}
		}

		/// <summary>
		/// The connection profiles by name, as ReadProfiles last read them.
		/// </summary>
		public static SortedDictionary<string, ConnectionProfile> Profiles { get; private set; } = new SortedDictionary<string, ConnectionProfile>();

		/// <summary>
		/// Reads the machine's connection profiles from profiles.json in
		/// %ProgramData%\&lt;client&gt;\&lt;app&gt;, the folder of the machine settings: a JSON object
		/// with one ConnectionProfile per name. A missing or unreadable file throws.
		/// </summary>
		public static void ReadProfiles(string client, string app)
		{
			string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), client, app, "profiles.json");
			// Replaces the whole map rather than merging into it, so profiles from an earlier read
			// are dropped.
			Profiles = JsonConvert.DeserializeObject<SortedDictionary<string, ConnectionProfile>>(File.ReadAllText(path));
		}
	}
}
