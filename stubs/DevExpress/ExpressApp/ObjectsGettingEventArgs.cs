// Stand-in for DevExpress, which no registry serves: lets a handler supply the objects a non-persistent space lists.
using System;
using System.Collections;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Collections.Generic;

namespace DevExpress.ExpressApp
{
    public class ObjectsGettingEventArgs : EventArgs
    {
        public ObjectsGettingEventArgs(Type objectType, CriteriaOperator criteria, IList<SortProperty> sorting)
        {
            ObjectType = objectType;
            Criteria = criteria;
            Sorting = sorting;
        }

        public Type ObjectType { get; }

        public CriteriaOperator Criteria { get; }

        public IList<SortProperty> Sorting { get; }

        public IList Objects { get; set; }
    }
}
