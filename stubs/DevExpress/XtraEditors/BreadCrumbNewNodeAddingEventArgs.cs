// Stand-in for DevExpress, which no registry serves: a node about to be added to a path editor.
using System;

namespace DevExpress.XtraEditors
{
    public class BreadCrumbNewNodeAddingEventArgs : EventArgs
    {
        public BreadCrumbNewNodeAddingEventArgs(BreadCrumbNode node)
        {
            Node = node;
        }

        public BreadCrumbNode Node { get; }
    }

    public delegate void BreadCrumbNewNodeAddingEventHandler(object sender, BreadCrumbNewNodeAddingEventArgs e);
}
