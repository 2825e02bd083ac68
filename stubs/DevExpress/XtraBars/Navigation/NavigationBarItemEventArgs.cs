// Stand-in for DevExpress, which no registry serves: the item of a navigation bar that was clicked.
using System;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationBarItemEventArgs : EventArgs
    {
        public NavigationBarItemEventArgs(NavigationBarItem item)
        {
            Item = item;
        }

        public NavigationBarItem Item { get; }
    }
}
