// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: creates the entities of one entity type, and their field sets.
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IEntityFactory2
    {
        IEntity2 Create();
        IEntity2 Create(IEntityFields2 fields);
        IEntityFields2 CreateFields();
        IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue);
        IRelationCollection CreateHierarchyRelations();
        IEntityFactory2 GetEntityFactory(object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity);
        IPredicateExpression GetEntityTypeFilter(bool negate);
        string ForEntityName { get; }
    }
}
