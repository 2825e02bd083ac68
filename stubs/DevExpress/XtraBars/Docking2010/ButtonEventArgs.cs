// Stand-in for DevExpress, which no registry serves: the panel button that was clicked.
using System;

namespace DevExpress.XtraBars.Docking2010
{
    public class ButtonEventArgs : EventArgs
    {
        public ButtonEventArgs(IButton button)
        {
            Button = button;
        }

        public IButton Button { get; }
    }
}
