// Stand-in for DevExpress, which no registry serves: the source of the objects a list view shows.
using System;
using System.Collections;

namespace DevExpress.ExpressApp
{
    public abstract class CollectionSourceBase
    {
        public IObjectSpace ObjectSpace { get; protected set; }

        public Type ObjectType { get; protected set; }

        /// <summary>The metadata of the objects' class.</summary>
        public DevExpress.ExpressApp.DC.ITypeInfo ObjectTypeInfo => ObjectType == null ? null : XafTypesInfo.Instance.FindTypeInfo(ObjectType);

        /// <summary>The objects the list view shows; it tells the view when objects are added or removed.</summary>
        public IList List { get; } = new System.ComponentModel.BindingList<object>();

        /// <summary>The named conditions set on the source.</summary>
        public System.Collections.Generic.Dictionary<string, DevExpress.Data.Filtering.CriteriaOperator> Criteria { get; } = new System.Collections.Generic.Dictionary<string, DevExpress.Data.Filtering.CriteriaOperator>();

        /// <summary>At most this many objects are handed out (0: all).</summary>
        public int TopReturnedObjects { get; set; }

        /// <summary>The objects that meet every named condition, at most TopReturnedObjects of them.</summary>
        public IList Collection
        {
            get
            {
                if (TopReturnedObjects <= 0 && Criteria.Count == 0)
                    return List;
                var objects = System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<object>(List), o => System.Linq.Enumerable.All(Criteria.Values, c => DevExpress.Data.Filtering.CriteriaOperator.Fit(c, o)));
                return new ArrayList(System.Linq.Enumerable.ToList(TopReturnedObjects > 0 ? System.Linq.Enumerable.Take(objects, TopReturnedObjects) : objects));
            }
        }

        /// <summary>Reads the objects of the type from the object space again.</summary>
        public void Reload()
        {
            List.Clear();
            foreach (object obj in ObjectSpace.CreateCollection(ObjectType, null, null))
                Add(obj);
        }

        public void Add(object obj)
        {
            List.Add(obj);
        }
    }
}
