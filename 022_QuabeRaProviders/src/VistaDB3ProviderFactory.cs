/*
 * Builds DevExpress XPO data stores by delegating connection-based and string-based creation to
 * VistaDBProvider. The dictionary path builds a connection string from "database" and "password"
 * and feeds it through the string path. The flag properties describe a file-based store that takes
 * a password but no user name, with a single database per file.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo.DB;
using System.Data;
using DevExpress.Xpo.DB.Helpers;
namespace QuabeRa.Providers
{
    public class VistaDB3ProviderFactory : ProviderFactory
    {
        public override DevExpress.Xpo.DB.IDataStore CreateProviderFromConnection(IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            return VistaDBProvider.CreateProviderFromConnection(connection, autoCreateOption);
        }

        public override DevExpress.Xpo.DB.IDataStore CreateProviderFromString(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            return VistaDBProvider.CreateProviderFromString(connectionString, autoCreateOption, out objectsToDisposeOnDisconnect);
        }

        public override DevExpress.Xpo.DB.IDataStore CreateProvider(Dictionary<string, string> parameters, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            // If either key is missing, the method returns null with an empty disposal array
            // instead of throwing, so callers must check the result.
            if (!parameters.ContainsKey("database")
                || !parameters.ContainsKey("password"))
            {
                objectsToDisposeOnDisconnect = new IDisposable[0];
                return null;
            }
            string connectionString = VistaDBProvider.GetConnectionString(parameters["database"], parameters["password"]);
            ConnectionStringParser helper = new ConnectionStringParser(connectionString);
            // Strips any XpoProvider entry from the generated string before it reaches
            // CreateProviderFromString.
            helper.RemovePartByName("XpoProvider");
            return CreateProviderFromString(helper.GetConnectionString(), autoCreateOption, out objectsToDisposeOnDisconnect);
        }

        public override bool HasUserName { get { return false; } }

        public override bool HasPassword { get { return true; } }

        public override bool HasIntegratedSecurity { get { return false; } }

        public override bool HasMultipleDatabases { get { return false; } }

        public override bool IsServerbased { get { return false; } }

        public override bool IsFilebased { get { return true; } }

        public override string ProviderKey { get { return "VistaDB3"; } }

        /// <summary>
        /// The server argument comes back as the only database, and userid and password are
        /// ignored, consistent with HasMultipleDatabases being false.
        /// </summary>
        public override string[] GetDatabases(string server, string userid, string password)
        {
            return new string[] { server };
        }

        public override string FileFilter { get { return "VistaDB3 databases|*.vdb3"; } }

        public override bool MeanSchemaGeneration { get { return true; } }
    }
}
