// Stand-in for Telerik UI for WPF, which no registry serves: a tool that handles keys.

namespace Telerik.Windows.Diagrams.Core
{
    public interface IKeyboardListener
    {
        bool KeyDown(KeyArgs key);
        bool KeyUp(KeyArgs key);
    }
}
