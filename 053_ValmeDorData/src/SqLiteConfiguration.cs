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
        }
    }
}
