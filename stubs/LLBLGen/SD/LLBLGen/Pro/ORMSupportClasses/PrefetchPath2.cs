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

        public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn)
            => Add(elementToAdd, maxAmountOfItemsToReturn, null, null, null);

        public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter)
            => Add(elementToAdd, maxAmountOfItemsToReturn, additionalFilter, null, null);

        public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter, IRelationCollection additionalFilterRelations)
            => Add(elementToAdd, maxAmountOfItemsToReturn, additionalFilter, additionalFilterRelations, null);

        public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter,
            IRelationCollection additionalFilterRelations, ISortExpression additionalSorter)
        {
            elementToAdd.MaxAmountOfItemsToReturn = maxAmountOfItemsToReturn;
            if(additionalFilter != null)
            {
                elementToAdd.Filter.Add(additionalFilter);
            }
            if(additionalFilterRelations != null)
            {
                foreach(var relation in additionalFilterRelations)
                {
                    elementToAdd.FilterRelations.Add(relation);
                }
            }
            if(additionalSorter != null)
            {
                elementToAdd.Sorter = additionalSorter;
            }
            return Add(elementToAdd);
        }

        public IEnumerator<IPrefetchPathElement2> GetEnumerator() => _elements.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _elements.GetEnumerator();
    }
}
