// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the inheritance hierarchies of a generated model (the models here have none).
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IInheritanceInfoProvider
    {
        IRelationCollection GetHierarchyRelations(string entityName);
        IEntityFactory2 GetEntityFactory(string entityName, object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity);
        IPredicateExpression GetEntityTypeFilter(string entityName, bool negate);
        IInheritanceInfo GetInheritanceInfo(string entityName, bool forPkSide);
    }
}
