// Stand-in for Telerik UI for WPF, which no registry serves: handles the start of a drag.

namespace Telerik.Windows.DragDrop
{
    public delegate void DragInitializeEventHandler(object sender, DragInitializeEventArgs args);
}
