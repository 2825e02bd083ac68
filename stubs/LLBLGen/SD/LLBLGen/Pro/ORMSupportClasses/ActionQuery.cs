// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: a query that changes data; callers also wrap their own commands in it.
using System.Data.Common;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public class ActionQuery : Query, IActionQuery
    {
        public ActionQuery(DbCommand command) : base(command)
        {
        }

        /// <summary>Runs the command on the connection the adapter has set; returns the rows affected.</summary>
        public int Execute() => Command.ExecuteNonQuery();
    }
}
