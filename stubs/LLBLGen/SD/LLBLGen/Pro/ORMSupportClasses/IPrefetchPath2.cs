// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the related entities to fetch together with a fetched entity or collection.
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IPrefetchPath2 : IEnumerable<IPrefetchPathElement2>
    {
        int EntityType { get; }
        int Count { get; }
        IPrefetchPathElement2 this[int index] { get; }
        IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd);
        IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter);
    }
}
