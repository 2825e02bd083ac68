// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: a list of predicates joined by AND or OR.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IPredicateExpression : IPredicate
    {
        int Count { get; }
        IPredicateExpression Add(IPredicate predicateToAdd);
        IPredicateExpression AddWithAnd(IPredicate predicateToAdd);
        IPredicateExpression AddWithOr(IPredicate predicateToAdd);
    }
}
