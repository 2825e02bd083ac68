// Stand-in for DevExpress, which no registry serves: the dock panel whose visibility changed.
using System;

namespace DevExpress.XtraBars.Docking
{
    public class VisibilityChangedEventArgs : EventArgs
    {
        public VisibilityChangedEventArgs(DockPanel panel)
        {
            Panel = panel;
        }

        public DockPanel Panel { get; }
        public DockVisibility Visibility => Panel.Visibility;
    }
}
