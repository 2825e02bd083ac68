// Stand-in for DevExpress, which no registry serves: a factory of data stores for one kind of database, which describes
// how that kind's connection is made (server or file, user name, password).
using System;
using System.Collections.Generic;
using System.Data;

namespace DevExpress.Xpo.DB
{
    public abstract class ProviderFactory
    {
        public abstract IDataStore CreateProviderFromConnection(IDbConnection connection, AutoCreateOption autoCreateOption);

        public abstract IDataStore CreateProviderFromString(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect);

        /// <summary>A store from named parts of a connection (such as "database" and "password").</summary>
        public abstract IDataStore CreateProvider(Dictionary<string, string> parameters, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect);

        public abstract bool HasUserName { get; }

        public abstract bool HasPassword { get; }

        public abstract bool HasIntegratedSecurity { get; }

        public abstract bool HasMultipleDatabases { get; }

        public abstract bool IsServerbased { get; }

        public abstract bool IsFilebased { get; }

        public abstract string ProviderKey { get; }

        public abstract string[] GetDatabases(string server, string userId, string password);

        public abstract string FileFilter { get; }

        public abstract bool MeanSchemaGeneration { get; }
    }
}
