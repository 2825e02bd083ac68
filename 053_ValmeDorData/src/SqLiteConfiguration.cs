using System.Data.Entity;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace ValmeDor.Data
{
    /// <summary>
    /// EF6 finds this DbConfiguration in the same assembly as the context and applies it before the
    /// first context is used. The invariant name "System.Data.SQLite" is registered for both the
    /// ADO.NET factory and the EF provider services, so no app.config provider entry is needed.
    /// </summary>
    public class SQLiteConfiguration : DbConfiguration
    {
        public SQLiteConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            // The EF services object is taken from the EF6 factory but registered under the plain
            // invariant name, because SQLiteConnection reports that name as its provider.
            SetProviderServices("System.Data.SQLite", (System.Data.Entity.Core.Common.DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(System.Data.Entity.Core.Common.DbProviderServices)));
            // The served System.Data.SQLite is its .NET Standard build, whose SQLiteConnection does not name
            // its factory, so EF6 is told which factory a connection belongs to.
            SetProviderFactoryResolver(new SQLiteProviderFactoryResolver());
        }

        private class SQLiteProviderFactoryResolver : System.Data.Entity.Infrastructure.IDbProviderFactoryResolver
        {
            public System.Data.Common.DbProviderFactory ResolveProviderFactory(System.Data.Common.DbConnection connection)
            {
                return connection is SQLiteConnection ? SQLiteFactory.Instance : System.Data.Common.DbProviderFactories.GetFactory(connection);
            }
        }
    }
}
