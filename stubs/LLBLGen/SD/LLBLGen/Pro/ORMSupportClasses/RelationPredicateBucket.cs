// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the filter of a query together with the relations it joins.
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class RelationPredicateBucket : IRelationPredicateBucket
    {
        public RelationPredicateBucket()
        {
        }

        public RelationPredicateBucket(IPredicate filter)
        {
            PredicateExpression.Add(filter);
        }

        public IPredicateExpression PredicateExpression { get; } = new PredicateExpression();
        public IRelationCollection Relations { get; } = new RelationCollection();
    }
}
