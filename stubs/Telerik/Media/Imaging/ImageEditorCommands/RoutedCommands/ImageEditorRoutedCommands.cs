// Stand-in for Telerik UI for WPF, which no registry serves: the routed commands of the picture editor's tool items.
using System.Windows.Input;

namespace Telerik.Windows.Media.Imaging.ImageEditorCommands.RoutedCommands
{
    public static class ImageEditorRoutedCommands
    {
        public static readonly RoutedUICommand ExecuteTool = new RoutedUICommand("Execute Tool", "ExecuteTool", typeof(ImageEditorRoutedCommands));
    }
}
