// Stand-in for Telerik UI for WPF, which no registry serves: the undo history of the picture editor; it raises CurrentImageChanged when its current image changes.
using System;

namespace Telerik.Windows.Media.Imaging
{
    public class ImageHistory
    {
        public event EventHandler CurrentImageChanged;

        public void Clear()
        {
            CurrentImageChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
