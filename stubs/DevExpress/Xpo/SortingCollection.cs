// Stand-in for DevExpress, which no registry serves: the sort properties of a collection, applied in order.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    public class SortingCollection : List<SortProperty>
    {
        public SortingCollection()
        {
        }

        public SortingCollection(params SortProperty[] properties)
            : base(properties ?? new SortProperty[0])
        {
        }

        internal IEnumerable<T> Apply<T>(IEnumerable<T> items)
        {
            IOrderedEnumerable<T> ordered = null;
            foreach (SortProperty sort in this)
            {
                var key = new System.Func<T, object>(item => sort.Property.Evaluate(item));
                var comparer = Comparer<object>.Create(CriteriaOperator.Compare);
                if (ordered == null)
                    ordered = sort.Direction == SortingDirection.Ascending ? items.OrderBy(key, comparer) : items.OrderByDescending(key, comparer);
                else
                    ordered = sort.Direction == SortingDirection.Ascending ? ordered.ThenBy(key, comparer) : ordered.ThenByDescending(key, comparer);
            }
            return ordered ?? items;
        }
    }
}
