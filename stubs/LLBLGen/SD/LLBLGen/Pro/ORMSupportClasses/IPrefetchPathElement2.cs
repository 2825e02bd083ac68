// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: one step of a prefetch path: the related entities to fetch along a relation for a fetched set.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IPrefetchPathElement2
    {
        IEntityRelation Relation { get; }
        int MaxAmountOfItemsToReturn { get; set; }
        ISortExpression Sorter { get; }
        IPredicateExpression Filter { get; }
        IRelationCollection FilterRelations { get; }
        IEntityFactory2 EntityFactoryToUse { get; }
        string PropertyName { get; }
        RelationType TypeOfRelation { get; }
        IPrefetchPath2 SubPath { get; }
    }
}
