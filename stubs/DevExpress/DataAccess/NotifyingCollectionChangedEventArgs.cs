// Stand-in for DevExpress, which no registry serves: the items added to and removed from a collection by one change.
using System;
using System.Collections.Generic;

namespace DevExpress.DataAccess
{
    public class NotifyingCollectionChangedEventArgs<T> : EventArgs
    {
        public NotifyingCollectionChangedEventArgs(IEnumerable<T> addedItems, IEnumerable<T> removedItems)
        {
            AddedItems = new List<T>(addedItems);
            RemovedItems = new List<T>(removedItems);
        }

        public IList<T> AddedItems { get; }
        public IList<T> RemovedItems { get; }
    }
}
