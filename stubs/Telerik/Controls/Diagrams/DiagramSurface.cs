// Stand-in for Telerik UI for WPF, which no registry serves: the panel of a diagram's template that holds its items.
using System.Windows.Controls;

namespace Telerik.Windows.Controls.Diagrams
{
    public class DiagramSurface : Canvas
    {
    }
}
