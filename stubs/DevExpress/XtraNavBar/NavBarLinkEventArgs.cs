// Stand-in for DevExpress, which no registry serves: the link of a navigation bar event.
using System;

namespace DevExpress.XtraNavBar
{
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; }
    }
}
