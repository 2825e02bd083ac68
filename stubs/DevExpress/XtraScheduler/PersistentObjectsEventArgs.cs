// Stand-in for DevExpress, which no registry serves: the items of a storage that an event is about.
using System;
using System.Collections;

namespace DevExpress.XtraScheduler
{
    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(IList objects)
        {
            Objects = objects;
        }

        public IList Objects { get; }
    }
}
