// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the ORDER BY list of a query.
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface ISortExpression : IList<ISortClause>
    {
    }
}
