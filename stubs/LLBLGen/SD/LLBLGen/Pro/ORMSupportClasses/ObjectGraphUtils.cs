// Stand-in for LLBLGen Pro's runtime, which no registry serves: walks an entity and the entities it holds, in the order a save would take them.
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public class ObjectGraphUtils
    {
        /// <summary>The entity and every entity reachable from it, each after the entities it depends on (primary-key side first).</summary>
        public List<IEntity2> ProduceTopologyOrderedList(IEntity2 entity)
        {
            var ordered = new List<IEntity2>();
            if (entity != null)
                DataAccessAdapterBase.BuildSaveQueue(entity, new HashSet<IEntity2>(), ordered);
            return ordered;
        }
    }
}
