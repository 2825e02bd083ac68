// Stand-in for DevExpress, which no registry serves: the element of a navigation pane that was clicked.
using System;

namespace DevExpress.XtraBars.Navigation
{
    public class NavElementEventArgs : EventArgs
    {
        public NavElementEventArgs(NavElement element)
        {
            Element = element;
        }

        public NavElement Element { get; }
    }
}
