// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: one step of a prefetch path: the related entities to fetch along a relation for a fetched set.
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class PrefetchPathElement2 : IPrefetchPathElement2
    {
        public PrefetchPathElement2(IEntityCollection2 retrievalCollection, IEntityRelation relation, int destinationEntityType,
            int toFetchEntityType, int maxAmountOfItemsToReturn, ISortExpression sorter, IPredicateExpression filter,
            IRelationCollection filterRelations, IEntityFactory2 entityFactoryToUse, string propertyName, RelationType typeOfRelation)
        {
            Relation = relation;
            MaxAmountOfItemsToReturn = maxAmountOfItemsToReturn;
            Sorter = sorter;
            Filter = filter ?? new PredicateExpression();
            FilterRelations = filterRelations ?? new RelationCollection();
            EntityFactoryToUse = entityFactoryToUse ?? retrievalCollection?.EntityFactoryToUse;
            PropertyName = propertyName;
            TypeOfRelation = typeOfRelation;
            SubPath = new PrefetchPath2(toFetchEntityType);
        }

        public IEntityRelation Relation { get; }
        public int MaxAmountOfItemsToReturn { get; set; }
        public ISortExpression Sorter { get; }
        public IPredicateExpression Filter { get; }
        public IRelationCollection FilterRelations { get; }
        public IEntityFactory2 EntityFactoryToUse { get; }
        public string PropertyName { get; }
        public RelationType TypeOfRelation { get; }
        public IPrefetchPath2 SubPath { get; }
    }
}
