// Stand-in for Telerik UI for WPF, which no registry serves: a tool that handles the pointer.

namespace Telerik.Windows.Diagrams.Core
{
    public interface IMouseListener
    {
        bool MouseDown(PointerArgs e);
        bool MouseDoubleClick(PointerArgs e);
        bool MouseMove(PointerArgs e);
        bool MouseUp(PointerArgs e);
    }
}
