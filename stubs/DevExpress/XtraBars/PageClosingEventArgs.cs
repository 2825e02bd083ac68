// Stand-in for DevExpress, which no registry serves: a page whose close button was pressed; Cancel keeps it.
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    public class PageClosingEventArgs : CancelEventArgs
    {
        public PageClosingEventArgs(TabFormPage page)
        {
            Page = page;
        }

        public TabFormPage Page { get; }
    }
}
