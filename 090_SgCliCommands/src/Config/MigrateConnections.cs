/*
 * Converts the older encrypted profiles.json store into the connections.json file in the instance
 * data folder. ConvertConnections refuses to touch an existing connections.json unless -o is
 * given; with -o it first copies the file to a dated backup. It then finds profiles.json in the
 * shared application-data folder, decrypts it and deserializes it into ConnectionProfile objects
 * holding DataConnection entries. Each profile is mapped to one connection record. If
 * profiles.json is absent, nothing is written and the command still returns 0.
 */
using CliSharp;
using Newtonsoft.Json;
using ServiceStack;
using ServiceStack.Text;
using SgCli;
using SgUtils;
using CydeRex;
using CydeRex.Data;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SgCli.Commands.Config
{
    [CliCommand("migrate-connections", "Migrate pre-19.1 connections")]
    class MigrateConnections : ICliCommand
    {
        [CliCommandParameter("o", "backup and overwrite existing connections.json", false)]
        public bool Overwrite { get; set; } = false;

        public int Execute()
        {
            return ConvertConnections();
        }

        private int ConvertConnections()
        {
            var JSON_DATA_PATH_CONNECTIONS = Path.Combine(App.Instance.Directories.InstanceData, "connections.json");

            if (global::System.IO.File.Exists(JSON_DATA_PATH_CONNECTIONS))
            {
                if (this.Overwrite == false)
                {
                    Console.WriteLine("ERROR: " + JSON_DATA_PATH_CONNECTIONS + " exists but not overwritten.");
                    Console.WriteLine("Use -o to overwrite");
                    return -1;
                }

                // create backup

                string filename = string.Format("connections.{0:yyyyMMdd.}{1}.json", DateTime.Now, Environment.TickCount);

                string path = Path.Combine(App.Instance.Directories.InstanceData, filename);

                global::System.IO.File.Copy(JSON_DATA_PATH_CONNECTIONS, path);

                Console.WriteLine("saved copy of existing connections to " + path);
            }

            string dir = Path.Combine(global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.CommonApplicationData), "SolroTec");

            dir = Path.Combine(dir, "CydeRex");

            // The optional privateConfigName setting adds one more folder level under CydeRex.
            if (!string.IsNullOrWhiteSpace(global::System.Configuration.ConfigurationManager.AppSettings["privateConfigName"]))
                dir = Path.Combine(dir, global::System.Configuration.ConfigurationManager.AppSettings["privateConfigName"]);

            string path1 = Path.Combine(dir, "profiles.json");

            if (global::System.IO.File.Exists(path1))
            {
                var encrypted = global::System.IO.File.ReadAllText(path1);
 
                string plaintext = SgUtils.Crypto.Decrypt(encrypted);

                // Profiles are keyed by name in a SortedDictionary, so they are converted and
                // written in name order.
                var profiles = JsonConvert.DeserializeObject<SortedDictionary<string, ConnectionProfile>>(plaintext);

                var connections = new List<CydeRex.Data.Connection>();

                foreach (var profile_name in profiles.Keys)
                {
                    ConnectionProfile profile = profiles[profile_name];

                    var c = new CydeRex.Data.Connection();

                    c.Name = profile.Name;

                    Console.WriteLine("convert connection '" + c.Name + "'");

                    // Only the keys Store, Hq and Dw are used, and any other key is ignored. Store
                    // and Hq both feed AppConnectString, so if a profile has both, whichever is
                    // enumerated last wins.
                    foreach (var d in profile.Connections)
                    {
                        switch (d.Key)
                        {
                            case "Store":
                            case "Hq":
                                c.AppConnectString = d.Value.ConnectString;
                                break;
                            case "Dw":
                                c.DwConnectString = d.Value.ConnectString;
                                break;
                        }
                    }

                    connections.Add(c);
                }

                // The whole file is replaced with the indented JSON list in UTF-8; earlier content
                // survives only in the backup made above.
                global::System.IO.File.WriteAllText(JSON_DATA_PATH_CONNECTIONS, connections.ToJson().IndentJson(), Encoding.UTF8);

                Console.WriteLine("saved " + JSON_DATA_PATH_CONNECTIONS);
            }

            return 0;
        }
    }

    /// <summary>
    /// Holds one named connection string as read from profiles.json. DbName is computed on every
    /// read by parsing ConnectString, so it always follows the current string.
    /// </summary>
    class DataConnection
    {
        public string DbName { get { return WELVANIX.Data.SqlHelper.ParseDatabaseFromConnectString(ConnectString); } }

        public string Name { get; set; } = string.Empty;

        public string ConnectString { get; set; } = string.Empty;

        public DataConnection(string connectionName, string connectString)
        {
            this.Name = connectionName;
            this.ConnectString = connectString;
        }
    }

    class ConnectionProfile
    {
        public string Name { get; set; }

        public string DefaultConnectionName { get; set; }

        /// <summary>
        /// Starts empty, so a profile has no null dictionary unless a caller or the deserializer
        /// assigns null through the setter.
        /// </summary>
        private Dictionary<string, DataConnection> _connections = new Dictionary<string, DataConnection>();
        public Dictionary<string, DataConnection> Connections 
        { 
            get 
            {
                return this._connections;
            } 
            set
            {
                this._connections = value;
            }
        }

        public ConnectionProfile()
        {
        }

        public ConnectionProfile(string name) : this()
        {
            this.Name = name;
        }

        /// <summary>
        /// Returns null when the profile has no name, has no connections, or has no entry under
        /// DefaultConnectionName; otherwise it returns the connection stored under that key.
        /// </summary>
        public DataConnection DefaultConnection
        {
            get
            {
                if (string.IsNullOrEmpty(Name)) return null;
                if (this.Connections.Count == 0) return null;
                if (!this.Connections.ContainsKey(this.DefaultConnectionName)) return null;
                return this.Connections[this.DefaultConnectionName];
            }
        }
    }
}
