// Stand-in for Telerik UI for WPF, which no registry serves: whether a dragged connection end lands on a shape.

namespace Telerik.Windows.Diagrams.Core
{
    public enum ManipulationStatus
    {
        Attaching,
        Attached,
        Detaching,
        Detached,
        Moving,
        Moved,
        ReadyToComplete,
        MouseUp,
        Cancelling,
        Cancel
    }
}
