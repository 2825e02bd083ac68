// Stand-in for Telerik UI for WPF, which no registry serves: the built-in tool a diagram's pointer acts as.
namespace Telerik.Windows.Diagrams.Core
{
    public enum MouseTool
    {
        PointerTool,
        PanTool,
        ConnectorTool,
        TextTool,
        PathTool,
        PencilTool
    }
}
