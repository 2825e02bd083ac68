// Stand-in for DevExpress, which no registry serves: the ribbon that took in another's pages, and that other ribbon.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonMergeEventArgs : EventArgs
    {
        public RibbonMergeEventArgs(RibbonControl mergeOwner, RibbonControl mergedChild)
        {
            MergeOwner = mergeOwner;
            MergedChild = mergedChild;
        }

        public RibbonControl MergeOwner { get; }

        public RibbonControl MergedChild { get; }
    }
}
