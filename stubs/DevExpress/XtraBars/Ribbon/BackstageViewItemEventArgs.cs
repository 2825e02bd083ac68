// Stand-in for DevExpress, which no registry serves: the arguments of a click on an item of a backstage view.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    public class BackstageViewItemEventArgs : EventArgs
    {
    }
}
