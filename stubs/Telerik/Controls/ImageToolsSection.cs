// Stand-in for Telerik UI for WPF, which no registry serves: a titled group of tool items of the picture editor.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class ImageToolsSection : HeaderedItemsControl
    {
    }
}
