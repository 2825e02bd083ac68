// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: a collection of adapter-style entities.
using System.Collections;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IEntityCollection2 : IEnumerable
    {
        int Count { get; }
        IEntity2 this[int index] { get; }
        int Add(IEntity2 entityToAdd);
        void Remove(IEntity2 entityToRemove);
        IEntityFactory2 EntityFactoryToUse { get; set; }
        IEntityCollection2 RemovedEntitiesTracker { get; set; }
        void SetContainingEntityInfo(IEntity2 containingEntity, string containingEntityMemberName);
        List<int> FindMatches(IPredicate filter);
    }
}
