// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: one step of a prefetch path: the related entities to fetch along a relation for a fetched set.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IPrefetchPathElement2
    {
        IEntityCollection2 RetrievalCollection { get; }
        IEntityRelation Relation { get; }
        int DestinationEntityType { get; }
        int ToFetchEntityType { get; }
        int MaxAmountOfItemsToReturn { get; set; }
        ISortExpression Sorter { get; set; }
        IPredicateExpression Filter { get; set; }
        IRelationCollection FilterRelations { get; set; }
        IEntityFactory2 EntityFactoryToUse { get; }
        string PropertyName { get; }
        RelationType TypeOfRelation { get; }
        IPrefetchPath2 SubPath { get; set; }
    }
}
