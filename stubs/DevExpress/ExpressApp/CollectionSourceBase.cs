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

        public IList Collection => TopReturnedObjects > 0 ? new ArrayList(System.Linq.Enumerable.ToList(System.Linq.Enumerable.Take(System.Linq.Enumerable.Cast<object>(List), TopReturnedObjects))) : List;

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
