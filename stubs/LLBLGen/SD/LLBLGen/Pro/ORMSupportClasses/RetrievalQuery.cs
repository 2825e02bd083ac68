// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: a query that reads rows.
using System.Data.Common;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public class RetrievalQuery : Query, IRetrievalQuery
    {
        public RetrievalQuery(DbCommand command) : base(command)
        {
        }
    }
}
