// Stand-in for Telerik UI for WPF, which no registry serves: the items of a diagram are about to change.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Telerik.Windows.Controls.Diagrams
{
    public class DiagramItemsChangingEventArgs : EventArgs
    {
        public DiagramItemsChangingEventArgs(NotifyCollectionChangedAction action, IEnumerable<object> newItems, IEnumerable<object> oldItems)
        {
            Action = action;
            NewItems = newItems ?? new object[0];
            OldItems = oldItems ?? new object[0];
        }

        public NotifyCollectionChangedAction Action { get; }
        public IEnumerable<object> NewItems { get; }
        public IEnumerable<object> OldItems { get; }
    }
}
