// Stand-in for DevExpress, which no registry serves: the page that the tab strip's add button has just made, before it is shown.
using System;

namespace DevExpress.XtraBars
{
    public class PageCreatedEventArgs : EventArgs
    {
        public PageCreatedEventArgs(TabFormPage page)
        {
            Page = page;
        }

        public TabFormPage Page { get; }
    }
}
