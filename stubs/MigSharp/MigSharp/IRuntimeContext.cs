// Stand-in for MigSharp, which no registry serves: the open connection and the migration's transaction, for steps that run their own commands.
using System.Data;

namespace MigSharp
{
    public interface IRuntimeContext
    {
        IDbConnection Connection { get; }
        IDbTransaction Transaction { get; }
    }
}
