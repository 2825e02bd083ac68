// Stand-in for DevExpress, which no registry serves: the page now selected in a tab form and the one before it.
using System;

namespace DevExpress.XtraBars
{
    public class TabFormSelectedPageChangedEventArgs : EventArgs
    {
        public TabFormSelectedPageChangedEventArgs(TabFormPage page, TabFormPage prevPage)
        {
            Page = page;
            PrevPage = prevPage;
        }

        public TabFormPage Page { get; }
        public TabFormPage PrevPage { get; }
    }
}
