// Stand-in for DevExpress, which no registry serves: which member of which object an object space saw change.
using System;

namespace DevExpress.ExpressApp
{
    public class ObjectChangedEventArgs : EventArgs
    {
        public object Object { get; }
    }
}
