// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the filter of a query together with the relations it joins.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IRelationPredicateBucket
    {
        IPredicateExpression PredicateExpression { get; }
        IRelationCollection Relations { get; }
    }
}
