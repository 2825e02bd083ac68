// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: hands out one shared instance per entity factory type.
using System;
using System.Collections.Concurrent;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public static class EntityFactoryCache2
    {
        private static readonly ConcurrentDictionary<Type, IEntityFactory2> _factories = new ConcurrentDictionary<Type, IEntityFactory2>();

        public static IEntityFactory2 GetEntityFactory(Type factoryType)
        {
            return _factories.GetOrAdd(factoryType, t => (IEntityFactory2)Activator.CreateInstance(t));
        }
    }
}
