// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the relations a query joins, in order.
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IRelationCollection : IEnumerable<IEntityRelation>
    {
        int Count { get; }
        IEntityRelation this[int index] { get; }
        IEntityRelation Add(IEntityRelation relationToAdd);
        IEntityRelation Add(IEntityRelation relationToAdd, string aliasStartEntity, string aliasEndEntity, JoinHint hint);
    }
}
