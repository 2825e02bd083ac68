// Stand-in for DevExpress, which no registry serves: the old and new colour of a colour picker.
using System;
using System.Drawing;

namespace DevExpress.XtraEditors
{
    public class InnerColorPickControlSelectedColorChangedEventArgs : EventArgs
    {
        public InnerColorPickControlSelectedColorChangedEventArgs(Color oldColor, Color newColor)
        {
            OldColor = oldColor;
            NewColor = newColor;
        }

        public Color OldColor { get; }

        public Color NewColor { get; }
    }
}
