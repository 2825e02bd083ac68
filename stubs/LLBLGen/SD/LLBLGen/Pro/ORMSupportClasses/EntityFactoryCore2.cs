// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the base of the generated entity factories.
using System;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public abstract class EntityFactoryCore2 : IEntityFactory2
    {
        /// <summary>Overridden by the factory of each entity type.</summary>
        public virtual IEntity2 Create() => throw new NotSupportedException(GetType().Name + " creates no entity of its own.");
        public virtual IEntity2 Create(IEntityFields2 fields) => throw new NotSupportedException(GetType().Name + " creates no entity of its own.");
        public abstract IEntityFields2 CreateFields();
        public abstract IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue);
        public abstract IRelationCollection CreateHierarchyRelations();
        public abstract IEntityFactory2 GetEntityFactory(object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity);
        public abstract IPredicateExpression GetEntityTypeFilter(bool negate);
        public abstract string ForEntityName { get; }
    }
}
