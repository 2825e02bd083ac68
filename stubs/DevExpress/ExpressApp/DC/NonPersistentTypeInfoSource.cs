// Stand-in for DevExpress, which no registry serves: the set of non-persistent types that non-persistent object spaces create.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.DC
{
    public class NonPersistentTypeInfoSource : IEntityStore
    {
        private readonly List<Type> entities = new List<Type>();

        public NonPersistentTypeInfoSource(ITypesInfo typesInfo)
        {
            TypesInfo = typesInfo;
        }

        public ITypesInfo TypesInfo { get; }

        public IEnumerable<Type> RegisteredEntities
        {
            get { return entities; }
        }

        public void RegisterEntity(Type type)
        {
            if (!entities.Contains(type))
            {
                entities.Add(type);
            }
        }
    }
}
