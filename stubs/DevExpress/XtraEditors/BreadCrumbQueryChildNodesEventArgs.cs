// Stand-in for DevExpress, which no registry serves: a node whose child nodes are asked for.
using System;

namespace DevExpress.XtraEditors
{
    public class BreadCrumbQueryChildNodesEventArgs : EventArgs
    {
        public BreadCrumbQueryChildNodesEventArgs(BreadCrumbNode node)
        {
            Node = node;
        }

        public BreadCrumbNode Node { get; }
    }

    public delegate void BreadCrumbQueryChildNodesEventHandler(object sender, BreadCrumbQueryChildNodesEventArgs e);
}
