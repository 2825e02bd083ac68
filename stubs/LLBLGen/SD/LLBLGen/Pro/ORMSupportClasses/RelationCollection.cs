// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the relations a query joins, in order.
using System;
using System.Collections;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class RelationCollection : IRelationCollection
    {
        private readonly List<IEntityRelation> _relations = new List<IEntityRelation>();

        public int Count => _relations.Count;
        public IEntityRelation this[int index] => _relations[index];

        public IEntityRelation Add(IEntityRelation relationToAdd)
        {
            _relations.Add(relationToAdd);
            return relationToAdd;
        }

        /// <summary>Adds the relation with aliases for its two entities; the callers ask for no hint but an inner join (JoinHint.None).</summary>
        public IEntityRelation Add(IEntityRelation relationToAdd, string aliasStartEntity, string aliasEndEntity, JoinHint hint)
        {
            relationToAdd.SetAliases(aliasStartEntity, aliasEndEntity);
            return Add(relationToAdd);
        }

        public IEnumerator<IEntityRelation> GetEnumerator() => _relations.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _relations.GetEnumerator();
    }
}
