// Stand-in for Telerik UI for WPF, which no registry serves: the standard shape of a diagram.
using Telerik.Windows.Controls.Diagrams;

namespace Telerik.Windows.Controls
{
    public class RadDiagramShape : RadDiagramShapeBase
    {
        public System.Windows.Media.Geometry Geometry { get; set; }
    }
}
