// Stand-in for DevExpress, which no registry serves: what changed on a persistent object.
using System;

namespace DevExpress.Xpo
{
    public class ObjectChangeEventArgs : EventArgs
    {
        public ObjectChangeEventArgs(Session session, object theObject, ObjectChangeReason reason, string propertyName, object oldValue, object newValue)
        {
            Session = session;
            Object = theObject;
            Reason = reason;
            PropertyName = propertyName;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public Session Session { get; }

        public object Object { get; }

        public ObjectChangeReason Reason { get; }

        public string PropertyName { get; }

        public object OldValue { get; }

        public object NewValue { get; }
    }
}
