// Stand-in for DevExpress, which no registry serves: a spin of an editor value (mouse wheel or arrow keys).
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class SpinEventArgs : EventArgs
    {
        public SpinEventArgs(bool isSpinUp)
        {
        }
        public bool Handled { get; set; }
    }
}
