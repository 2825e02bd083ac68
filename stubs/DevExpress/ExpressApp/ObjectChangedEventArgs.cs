// Stand-in for DevExpress, which no registry serves: which member of which object an object space saw change.
using System;

namespace DevExpress.ExpressApp
{
    public class ObjectChangedEventArgs : EventArgs
    {
        public ObjectChangedEventArgs(object obj, string propertyName, object oldValue, object newValue)
        {
            Object = obj;
            PropertyName = propertyName;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object Object { get; }

        public string PropertyName { get; }

        public object OldValue { get; }

        public object NewValue { get; }
    }
}
