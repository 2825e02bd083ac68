// Stand-in for Telerik UI for WPF, which no registry serves: the toolbox of a diagram: galleries of shapes to drag onto it.
using System.Windows.Controls;

namespace Telerik.Windows.Controls.Diagrams.Extensions
{
    public class RadDiagramToolbox : ItemsControl
    {
    }
}
