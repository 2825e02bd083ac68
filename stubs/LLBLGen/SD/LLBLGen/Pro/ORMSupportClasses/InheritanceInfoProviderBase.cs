// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the inheritance hierarchies of a generated model; with no hierarchy registered every lookup answers "none".
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public abstract class InheritanceInfoProviderBase : IInheritanceInfoProvider
    {
        private readonly Dictionary<string, IInheritanceInfo> _hierarchyInfo = new Dictionary<string, IInheritanceInfo>();

        /// <summary>Builds the hierarchy store from the registered entities; no generated model here registers any.</summary>
        protected void BuildHierarchyInfoStore()
        {
            _hierarchyInfo.Clear();
        }

        /// <summary>The fields of an entity, for hierarchy lookups.</summary>
        public virtual IEntityFieldCore[] GetEntityFields(string entityName) => null;

        public IRelationCollection GetHierarchyRelations(string entityName) => null;

        public IEntityFactory2 GetEntityFactory(string entityName, object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity) => null;

        public IPredicateExpression GetEntityTypeFilter(string entityName, bool negate) => null;

        public IInheritanceInfo GetInheritanceInfo(string entityName, bool forPkSide)
        {
            _hierarchyInfo.TryGetValue(entityName, out var info);
            return info;
        }
    }
}
