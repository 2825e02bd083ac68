// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the base of the entity collections: the read-only switch of m:n collections.
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public abstract class CollectionCore<T> : IDisposable
    {
        /// <summary>A read-only collection (an m:n collection of an entity) refuses adds and removes.</summary>
        public bool IsReadOnly { get; set; }

        /// <summary>Callers put collections in using blocks; the collection holds no connection or handle to release.</summary>
        public void Dispose()
        {
        }
    }
}
