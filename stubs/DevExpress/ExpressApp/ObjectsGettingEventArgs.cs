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
        }

        public Type ObjectType { get; }

        public IList Objects { get; set; }
    }
}
