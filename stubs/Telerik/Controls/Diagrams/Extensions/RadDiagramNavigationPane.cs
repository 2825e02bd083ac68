// Stand-in for Telerik UI for WPF, which no registry serves: the overview pane of a diagram; it keeps the diagram it is set on.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls.Diagrams.Extensions
{
    public class RadDiagramNavigationPane : Control
    {
        public static readonly DependencyProperty DiagramProperty =
            DependencyProperty.Register(nameof(Diagram), typeof(RadDiagram), typeof(RadDiagramNavigationPane));

        public RadDiagram Diagram
        {
            get { return (RadDiagram)GetValue(DiagramProperty); }
            set { SetValue(DiagramProperty, value); }
        }
    }
}
