// Stand-in for DevExpress, which no registry serves: what changed on a persistent object.
using System;

namespace DevExpress.Xpo
{
    public class ObjectChangeEventArgs : EventArgs
    {
        public ObjectChangeEventArgs(Session session, object theObject, ObjectChangeReason reason, string propertyName, object oldValue, object newValue)
        {
        }
    }
}
