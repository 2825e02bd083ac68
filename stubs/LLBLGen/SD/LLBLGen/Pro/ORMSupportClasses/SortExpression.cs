// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the ORDER BY list of a query.
using System;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class SortExpression : List<ISortClause>, ISortExpression
    {
        public SortExpression(ISortClause sortClause)
        {
            Add(sortClause);
        }
    }
}
