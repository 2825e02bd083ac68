// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: one ORDER BY element.
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class SortClause : ISortClause
    {
        public SortClause(IEntityFieldCore fieldToSort, IFieldPersistenceInfo persistenceInfo, SortOperator sortOperatorToUse)
        {
            FieldToSortCore = fieldToSort;
            PersistenceInfo = persistenceInfo;
            SortOperatorToUse = sortOperatorToUse;
        }

        public IEntityFieldCore FieldToSortCore { get; }
        public IFieldPersistenceInfo PersistenceInfo { get; }
        public SortOperator SortOperatorToUse { get; }
    }
}
