// Stand-in for MigSharp, which no registry serves: hands a step the connection and transaction its migration runs in.
using System.Data;

namespace MigSharp
{
    internal class RuntimeContext : IRuntimeContext
    {
        public RuntimeContext(IDbConnection connection, IDbTransaction transaction)
        {
            Connection = connection;
            Transaction = transaction;
        }

        public IDbConnection Connection { get; private set; }
        public IDbTransaction Transaction { get; private set; }
    }
}
