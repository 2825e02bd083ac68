// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: one ORDER BY element.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface ISortClause
    {
        IEntityFieldCore FieldToSortCore { get; }
        IFieldPersistenceInfo PersistenceInfo { get; }
        SortOperator SortOperatorToUse { get; }
    }
}
