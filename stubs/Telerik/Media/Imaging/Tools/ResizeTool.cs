// Stand-in for Telerik UI for WPF, which no registry serves: the picture editor's resize tool, handed as the parameter of the execute-tool command.
using System.Windows;

namespace Telerik.Windows.Media.Imaging.Tools
{
    public class ResizeTool : FrameworkElement
    {
    }
}
