// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the related entities to fetch together with a fetched entity or collection.
using System;
using System.Collections;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class PrefetchPath2 : IPrefetchPath2
    {
        private readonly List<IPrefetchPathElement2> _elements = new List<IPrefetchPathElement2>();

        public PrefetchPath2(int entityType)
        {
            EntityType = entityType;
        }

        /// <summary>Takes the generated EntityType enum value of the root entity.</summary>
        public PrefetchPath2(Enum entityType) : this(Convert.ToInt32(entityType))
        {
        }

        public int EntityType { get; }
        public int Count => _elements.Count;
        public IPrefetchPathElement2 this[int index] => _elements[index];

        public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd)
        {
            _elements.Add(elementToAdd);
            return elementToAdd;
        }

        public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter)
        {
            elementToAdd.MaxAmountOfItemsToReturn = maxAmountOfItemsToReturn;
            if(additionalFilter != null)
            {
                elementToAdd.Filter.Add(additionalFilter);
            }
            return Add(elementToAdd);
        }

        public IEnumerator<IPrefetchPathElement2> GetEnumerator() => _elements.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _elements.GetEnumerator();
    }
}
